/*
 * Accepts log calls and discards them, giving code a logger that produces no output.
 */
using System.ComponentModel.Composition;

using WelsaDex.Interfaces;

namespace WelsaDex.Logger {
    [Export("NullLogger", typeof(ILogger))]
    public class NullLogger : ILogger {
        public void Log(string msg, params object[] data) {

        }


        public void Log(string msg) {

        }
    }
}
