/*
 * Carries a console log message as event data. Current and total progress are optional strings,
 * and the one-argument constructor leaves both null.
 */
namespace Ralmevik.Cps {
    using System;

    public class LogConsoleEventArgs : EventArgs {
        public LogConsoleEventArgs(string msg) {
            this.Message = msg;
        }

        public LogConsoleEventArgs(string msg, string currentProgress, string totalProgress) {
            this.Message = msg;
            this.CurrentProgress = currentProgress;
            this.TotalProgress = totalProgress;
        }

        public string Message { get; set; }

        public string CurrentProgress { get; set; }

        public string TotalProgress { get; set; }
    }
}
