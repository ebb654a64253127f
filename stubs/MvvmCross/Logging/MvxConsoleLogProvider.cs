// Stand-in for MvvmCross 7 (MvvmCross.Logging): writes warnings and worse to standard error, drops the rest.
using System;

namespace MvvmCross.Logging
{
    public class MvxConsoleLogProvider : IMvxLogProvider
    {
        public MvxLogLevel MinimumLevel { get; set; } = MvxLogLevel.Warn;

        public IMvxLog GetLogFor<T>()
        {
            return GetLogFor(typeof(T).Name);
        }

        public IMvxLog GetLogFor(string name)
        {
            return new ConsoleLog(this, name);
        }

        private sealed class ConsoleLog : IMvxLog
        {
            private readonly MvxConsoleLogProvider _provider;
            private readonly string _name;

            public ConsoleLog(MvxConsoleLogProvider provider, string name)
            {
                _provider = provider;
                _name = name;
            }

            public void Log(MvxLogLevel level, string message, Exception exception = null)
            {
                if (level < _provider.MinimumLevel)
                    return;
                Console.Error.WriteLine($"[{level}] {_name}: {message}{(exception == null ? string.Empty : " " + exception)}");
            }
        }
    }
}
