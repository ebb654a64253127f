// Stand-in for MvvmCross 7 (MvvmCross.Logging): log provider and log interfaces.
using System;

namespace MvvmCross.Logging
{
    public enum MvxLogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }

    public interface IMvxLogProvider
    {
        IMvxLog GetLogFor<T>();

        IMvxLog GetLogFor(string name);
    }

    public interface IMvxLog
    {
        /// <summary>
        /// MvvmCross's Log takes a message function and format arguments and returns a bool; this
        /// stub takes a finished string.
        /// </summary>
        void Log(MvxLogLevel level, string message, Exception exception = null);
    }

    public static class MvxLogExtensions
    {
        public static void Trace(this IMvxLog log, string message)
        {
            log.Log(MvxLogLevel.Trace, message);
        }

        public static void Info(this IMvxLog log, string message)
        {
            log.Log(MvxLogLevel.Info, message);
        }

        public static void Warn(this IMvxLog log, string message)
        {
            log.Log(MvxLogLevel.Warn, message);
        }

        public static void Error(this IMvxLog log, string message)
        {
            log.Log(MvxLogLevel.Error, message);
        }

        public static void Error(this IMvxLog log, Exception exception, string message)
        {
            log.Log(MvxLogLevel.Error, message, exception);
        }
    }
}
