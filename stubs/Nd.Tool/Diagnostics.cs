// Stand-in for Nd.Tool's logging and profiling: ILog, LogManager and ProfilerContext, writing through System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace Nd.Tool
{
    public interface ILog
    {
        void Debug(string message, Exception exception);
    }

    public static class LogManager
    {
        public static ILog GetLogger<T>()
        {
            return new TraceLog(typeof(T).FullName);
        }

        private class TraceLog : ILog
        {
            private readonly string name;

            public TraceLog(string name)
            {
                this.name = name;
            }

            public void Debug(string message, Exception exception)
            {
                System.Diagnostics.Trace.WriteLine(message + Environment.NewLine + exception, name);
            }
        }
    }

    public class ProfilerContext
    {
        private static readonly ProfilerContext current = new ProfilerContext();

        public static ProfilerContext Current
        {
            get { return current; }
        }

        public bool Enabled
        {
            get;
            set;
        }

        public void Trace(string category, string message)
        {
            System.Diagnostics.Trace.WriteLine(message, category);
        }

        public static IDisposable Watch(string name)
        {
            return new ProfilerWatch(name);
        }

        private class ProfilerWatch : IDisposable
        {
            private readonly string name;

            private readonly Stopwatch stopwatch = Stopwatch.StartNew();

            public ProfilerWatch(string name)
            {
                this.name = name;
            }

            public void Dispose()
            {
                stopwatch.Stop();
                if (Current.Enabled)
                {
                    Current.Trace("watch", name + " " + stopwatch.ElapsedMilliseconds + "ms");
                }
            }
        }
    }
}
