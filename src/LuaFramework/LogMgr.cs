/*
 * Routes game and engine log messages into a daily log file, with an optional echo to the Unity
 * console. LogMgr is a singleton wrapping a UnityEngine.Logger around a CustomLogHandler. Log and
 * LogFormat turn on the console echo for the duration of the call. LogCallback receives
 * engine-reported messages, adds stack traces to errors and keeps them in LastError. The handler
 * queues timestamped lines, and Update writes at most ten of them per call. On mobile, the first
 * exception sends the recent lines to Lua once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace LuaFramework
{
    public class LogMgr
    {
        private UnityEngine.Logger m_loger = null;
        private CustomLogHandler m_handler = null;
        private static StackTrace m_trace = null;

        private static StringBuilder m_builder = new StringBuilder();

        public static LogMgr Inst = null;

        /// <summary>
        /// Additions stop once the list holds more than 100 entries, so it keeps at most 101.
        /// </summary>
        public static List<string> LastError = new List<string>();

        /// <summary>
        /// While set, LogCallback drops every incoming message, such as the console echo produced
        /// by Log or LogFormat.
        /// </summary>
        private static bool m_isRepeat = false;

        /// <summary>
        /// Private constructor; instances come only from CreateInst, and Inst points at the most
        /// recent one.
        /// </summary>
        private LogMgr()
        {
            m_handler = new CustomLogHandler();
            m_loger = new UnityEngine.Logger(m_handler);
            BuglyAgent.RegisterLogCallback(LogCallback);
            Inst = this;
        }

        public static void CreateInst()
        {
            Inst = new LogMgr();
        }
        /// <summary>
        /// Frames 0 and 1 (this method and its caller) are skipped. If A calls a helper that calls
        /// GetStacksInfo, the output starts at A. The shared builder is cleared on each call.
        /// </summary>
        public static string GetStacksInfo()
        {
            m_builder.Length = 0;
            m_trace = new StackTrace(true);
            StackFrame[] frames = m_trace.GetFrames();
            for (int index = 2; index < frames.Length; index++)
            {
                m_builder.AppendLine(frames[index].ToString());
            }
            return m_builder.ToString();
        }

        public static void OnApplicationQuit()
        {
            if (Inst != null)
                Inst.m_handler.OnApplicationQuit();
        }

        public static void Update()
        {
            if (Inst != null)
                Inst.m_handler.Update();
        }

        /// <summary>
        /// Does nothing until CreateInst has run. The console echo is on only during this call, so
        /// messages from LogCallback go to the file only.
        /// </summary>
        public static void Log(LogType logType, object message)
        {
            if (Inst == null)
                return;

            m_isRepeat = true;
            Inst.m_handler.isNeedPrintUnity = true;
            Inst.m_loger.Log(logType, message);
            Inst.m_handler.isNeedPrintUnity = false;
            m_isRepeat = false;
        }

        public static void LogFormat(LogType logType, string format, params object[] args)
        {
            if (Inst == null)
                return;

            m_isRepeat = true;
            Inst.m_handler.isNeedPrintUnity = true;
            Inst.m_loger.LogFormat(logType, format, args);
            Inst.m_handler.isNeedPrintUnity = false;
            m_isRepeat = false;
        }

        /// <summary>
        /// Errors and exceptions are stored with their stack trace; other types are logged with the
        /// message text only.
        /// </summary>
        private void LogCallback(string condition, string stackTrace, LogType type)
        {
            if (m_isRepeat)
            {
                return;
            }
            if (type == LogType.Error || type == LogType.Exception) // 只处理外部引擎报出的error和exception
            {
                string strTmp = condition + "\n" + stackTrace;
                Inst.m_loger.Log(type, strTmp);
                // Once LastError holds more than 100 entries, new errors are still logged to the
                // file but no longer stored.
                if (LastError.Count > 100)
                {
                    return;
                }
                LastError.Add(strTmp);
            }

            else
                Inst.m_loger.Log(type, condition);
        }
    }

    /// <summary>
    /// Queues formatted log lines for Update to write. Once m_isException is set, every method
    /// returns immediately.
    /// </summary>
    class CustomLogHandler : ILogHandler
    {
        /// <summary>
        /// Static queues, shared by every handler instance. m_logList holds lines waiting to be
        /// written; m_errorContext keeps the last 100 lines as context for the error report.
        /// </summary>
        private static Queue<string> m_logList = new Queue<string>(100);
        private static Queue<string> m_errorContext = new Queue<string>(100);


        /// <summary>
        /// Mobile logs go under persistentDataPath/log/, other platforms to a log/ folder beside
        /// the Assets folder.
        /// </summary>
        private string PHONE_LOG_PATH = Application.persistentDataPath + "/log/";
        private string PC_LOG_PATH = Application.dataPath.Replace("/Assets", string.Empty) + "/log/";

        private string m_logPath = string.Empty;
        private FileStream m_fs = null;
        private StreamWriter m_sw = null;
        private bool m_isException = false;

        public bool isNeedPrintUnity = false;
        private LuaManager m_luaMgr = null;
        private bool m_hasSendError = false;

        private object m_locker = new object();

        /// <summary>
        /// With 25 lines queued, three Update calls write 10, 10 and 5.
        /// </summary>
        private const int MAX_CNT_PER_FRAME = 10;  // 每帧最多写多少条log
        private const int MAX_CACHE_NUM = 10000;   // 一旦缓存中log的数量多余这个值，后面的log都丢弃

        public CustomLogHandler()
        {
            if (Application.isMobilePlatform)
                m_logPath = PHONE_LOG_PATH;
            else
            {
                m_logPath = PC_LOG_PATH;
                // Starting with m_hasSendError true means non-mobile builds neither collect
                // context lines nor send error reports.
                m_hasSendError = true;      // 调试阶段不发送日志
            }
            try
            {
                if (!Directory.Exists(m_logPath))
                    Directory.CreateDirectory(m_logPath);
            }
            catch (Exception)
            {
                m_isException = true;
            }

            if (m_isException)
                return;
            // One file per day, log_ followed by the date as yyyyMMdd; opening in Append mode adds
            // to that day's file across runs.
            var fileName = string.Format("log_{0}.txt", DateTime.Today.ToString("yyyyMMdd"));
            m_logPath = m_logPath + fileName;
            OpenFile();
        }

        public void OnApplicationQuit()
        {
            ReleaseFile();
        }

        /// <summary>
        /// Writes every queued line before closing. If the writer is null while lines are queued,
        /// the write throws, m_isException is set, and all later logging stops.
        /// </summary>
        private void ReleaseFile()
        {
            try
            {
                if (m_logList.Count > 0)
                {
                    while (m_logList.Count > 0)
                    {
                        string str = m_logList.Dequeue();
                        m_sw.WriteLine(str);
                    }
                    m_sw.Flush();
                }
                if (m_sw != null)
                {
                    m_sw.Close();
                    m_sw.Dispose();
                }
                if (m_fs != null)
                {
                    m_fs.Close();
                    m_fs.Dispose();
                }
                m_sw = null;
                m_fs = null;
            }
            catch (Exception)
            {
                m_isException = true;
            }
        }

        private void OpenFile()
        {
            ReleaseFile();

            try
            {
                // FileShare.ReadWrite lets other readers open the file while it is being written.
                m_fs = new FileStream(m_logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                m_sw = new StreamWriter(m_fs);
            }
            catch (Exception)
            {
                m_isException = true;
            }
        }

        public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args)
        {
            if (m_isException)
                return;
            if (isNeedPrintUnity)
                Debug.unityLogger.logHandler.LogFormat(logType, context, format, args);
            // Lines are dropped once more than 10000 are waiting, though the console echo above
            // still happens.
            if (m_logList.Count > MAX_CACHE_NUM)
                return;
            // Each line is the timestamp, then a prefix such as "[Warning Frame120] ", then the
            // formatted message.
            string logContent = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + string.Format("[{0} Frame{1}] ", logType.ToString(), Time.frameCount) + string.Format(format, args);
            lock (m_locker)
            {
                m_logList.Enqueue(logContent);
            }
            if (m_hasSendError)
                return;
            // Keeps only the newest 100 lines by dropping the oldest before each add.
            if (m_errorContext.Count >= 100)
                m_errorContext.Dequeue();
            m_errorContext.Enqueue(logContent);
        }

        public void LogException(Exception exception, UnityEngine.Object context)
        {
            if (m_isException)
                return;
            if (isNeedPrintUnity)
                Debug.unityLogger.LogException(exception, context);
            if (m_logList.Count > MAX_CACHE_NUM)
                return;
            string logContent = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + string.Format("[Exception Frame{0}] {1}\n{2}", Time.frameCount, exception.Message, exception.StackTrace);
            lock (m_locker)
            {
                m_logList.Enqueue(logContent);
            }
            if (m_hasSendError)
                return;
            // Set before sending, so the report goes out at most once per handler, even if no
            // LuaManager is found.
            m_hasSendError = true;
            if (m_luaMgr == null)
                m_luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
            if (m_luaMgr == null)
                return;
            StringBuilder builder = new StringBuilder();
            foreach (var log in m_errorContext)
            {
                builder.Append(log + "\n");
            }
            builder.Append(logContent);
            // Sends the exception message plus the last 100 context lines and this line through
            // the Lua function logErrorSend2Server.
            m_luaMgr.CallFunction("logErrorSend2Server", exception.Message, builder.ToString());
        }

        public void Update()
        {
            if (m_isException)
                return;
            if (m_sw == null)
                return;
            // Each dequeue takes the lock separately, and writing happens outside it, so other
            // threads can keep enqueuing.
            lock (m_locker)
            {
                if (m_logList.Count <= 0)
                    return;
            }
            try
            {
                for (int i = 0; i < MAX_CNT_PER_FRAME; i++)
                {
                    string str;
                    lock (m_locker)
                    {
                        if (m_logList.Count <= 0)
                            break;
                        str = m_logList.Dequeue();
                    }
                    m_sw.WriteLine(str);
                }
                m_sw.Flush();
            }
            catch (Exception)
            {
                // On a write failure the file is released; m_sw becomes null, so later calls
                // return early.
                ReleaseFile();
            }
        }
    }
}
