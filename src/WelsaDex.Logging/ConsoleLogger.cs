/*
 * Writes log messages to standard output, formatting them with the supplied arguments when any are
 * given.
 */
using System;
using System.ComponentModel.Composition;

using WelsaDex.Interfaces;

namespace Logger {
    [Export("ConsoleLogger", typeof(ILogger))]
    public class ConsoleLogger : ILogger {
        public void Log(string msg, params object[] data) {
            Console.WriteLine(msg, data);
        }

       
        public void Log(string msg) {
            Console.WriteLine(msg);
        }
    }
}
