// Stand-in for UnityEngine's Debug, Logger and log handler types (engine not rebuilt).
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }

    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }
        void Log(LogType logType, object message);
    }

    public partial class Logger : ILogger
    {
        public Logger(ILogHandler logHandler)
        {
            this.logHandler = logHandler;
        }

        public ILogHandler logHandler { get; set; }

        private static string GetString(object message) { return message != null ? message.ToString() : "Null"; }

        public void Log(LogType logType, object message) { Log(logType, message, null); }

        /// <summary>
        /// This stub sends every message straight to the handler. Unity's Logger first checks
        /// logEnabled and filterLogType, and drops a message whose type is turned off.
        /// </summary>
        public void Log(LogType logType, object message, Object context)
        {
            logHandler.LogFormat(logType, context, "{0}", GetString(message));
        }

        public void LogFormat(LogType logType, string format, params object[] args)
        {
            logHandler.LogFormat(logType, null, format, args);
        }

        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            logHandler.LogFormat(logType, context, format, args);
        }

        /// <summary>
        /// Exceptions are also forwarded with no check here. Unity's Logger drops them while
        /// logEnabled is false.
        /// </summary>
        public void LogException(Exception exception, Object context)
        {
            logHandler.LogException(exception, context);
        }
    }

    // The engine's own handler: every line goes to stdout with its type and to Application's log events.
    internal sealed class DebugLogHandler : ILogHandler
    {
        private static readonly object m_lock = new object();

        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            string text = args == null || args.Length == 0 ? format : string.Format(format, args);
            string stack = logType == LogType.Error || logType == LogType.Assert ? new StackTrace(2, true).ToString() : string.Empty;
            Write(text, stack, logType);
        }

        public void LogException(Exception exception, Object context)
        {
            Write(exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? string.Empty, LogType.Exception);
        }

        private static void Write(string condition, string stackTrace, LogType type)
        {
            lock (m_lock)
            {
                Console.Out.WriteLine("[" + type + "] " + condition);
                if (type == LogType.Exception)
                    Console.Out.WriteLine(stackTrace);
            }
            Application.CallLogCallback(condition, stackTrace, type);
        }
    }

    public static partial class Debug
    {
        private static readonly ILogger m_Logger = new Logger(new DebugLogHandler());

        public static ILogger unityLogger { get { return m_Logger; } }

        public static void Log(object message) { m_Logger.Log(LogType.Log, message); }
        public static void LogWarning(object message) { m_Logger.Log(LogType.Warning, message); }
        public static void LogError(object message) { m_Logger.Log(LogType.Error, message); }
        public static void LogException(Exception exception) { m_Logger.LogException(exception, null); }
    }
}
