/*
 * Writes timestamped, tab-separated log lines to a file whose name is imported when the logger is
 * composed.
 */
using System;
using System.IO;
using System.ComponentModel.Composition;

using WelsaDex.Interfaces;

namespace WelsaDex.Logger{
    [Export("FileLogger", typeof(ILogger))]
    public class FileLogger:ILogger{
        private StreamWriter sw;

        [ImportingConstructor()]
        public FileLogger([Import("FileLoggerFileName")]string fileName){
            // This StreamWriter constructor replaces an existing file's contents rather than
            // appending to them.
            sw = new StreamWriter(fileName);
            sw.AutoFlush = true;
        }

        public void Log(string msg, params object[] data){
            // Formatting is applied after the timestamp is prepended.
            sw.WriteLine(DateTime.Now.ToString() + "\t" + msg, data);
            sw.Flush();
        }

        public void Log(string msg){
            sw.WriteLine(DateTime.Now.ToString() + "\t" + msg);
            sw.Flush();
        }
    }
}
