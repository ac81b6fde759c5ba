// Stand-in for ServiceStack.Logging (ServiceStack.Interfaces is not served): the logger members the
// code calls, handed on to log4net, whose configuration decides where the lines go.
using System;

namespace ServiceStack.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        void Debug(object message);
        void Info(object message);
        void Info(object message, Exception exception);
        void InfoFormat(string format, params object[] args);
        void Error(object message, Exception exception);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new Log4NetLogger(log4net.LogManager.GetLogger(type));
        }

        private class Log4NetLogger : ILog
        {
            private readonly log4net.ILog log;

            public Log4NetLogger(log4net.ILog log)
            {
                this.log = log;
            }

            public bool IsDebugEnabled { get { return log.IsDebugEnabled; } }
            public void Debug(object message) { log.Debug(message); }
            public void Info(object message) { log.Info(message); }
            public void Info(object message, Exception exception) { log.Info(message, exception); }
            public void InfoFormat(string format, params object[] args) { log.InfoFormat(format, args); }
            public void Error(object message, Exception exception) { log.Error(message, exception); }
        }
    }
}
