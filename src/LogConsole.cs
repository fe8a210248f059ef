/*
 * Broadcasts log text through a static event with a null sender; Append does nothing when no
 * handler is subscribed.
 */
using System;

namespace Ralmevik.Cps
{
    /// <summary>
    /// 日志控制台类
    /// </summary>
    public class LogConsole
    {
        /// <summary>
        /// 消息事件
        /// </summary>
        public static event EventHandler<LogConsoleEventArgs> OnMessage;

        public static void Append(string msg)
        {
            OnMessage?.Invoke(null, new LogConsoleEventArgs(msg));
        }
    }
}
