/*
 * Passes each message to the shared "Alpha" log from MyLog.getLog(), whose first call configures
 * log4net, so any of these calls may do that setup.
 */
using System;

namespace Alpha.Util.Log
{
    /// <summary>
    /// Short static entry points to the program's log (MyLog).
    /// </summary>
    public static class Logger
    {
        public static void Debug(string message)
        {
            MyLog.getLog().Debug(message);
        }

        public static void Info(string message)
        {
            MyLog.getLog().Info(message);
        }

        public static void Error(string message)
        {
            MyLog.getLog().Error(message);
        }

        public static void Error(string message, Exception e)
        {
            // The exception goes to log4net alongside the message.
            MyLog.getLog().Error(message, e);
        }
    }
}
