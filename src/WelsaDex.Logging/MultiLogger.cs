/*
 * Forwards each log call to every logger registered through Add, in insertion order, until Clear
 * empties the list.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using WelsaDex.Interfaces;

namespace WelsaDex.Logger {
    [Export("MultiLogger", typeof(ILogger))]
    public class MultiLogger : ILogger {
        private List<ILogger> _loggers;

        public MultiLogger(){
            _loggers = new List<ILogger>();
        }

        /// <summary>
        /// A logger added twice receives every message twice.
        /// </summary>
        public void Add(ILogger logger){
            _loggers.Add(logger);
        }


        public void Log(string msg, params object[] data){
            foreach (ILogger l in _loggers){
                // An exception from one logger stops delivery to the loggers after it.
                l.Log(msg, data);
            }
        }


        public void Log(string msg){
            foreach (ILogger l in _loggers){
                l.Log(msg);
            }
        }

        public void Clear(){
            _loggers.Clear();
        }
    }
}
