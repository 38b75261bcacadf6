// Stand-in for the Bugly crash-reporting SDK's BuglyAgent (service not available): hands engine log lines to the callback.
using UnityEngine;

public static partial class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    private static LogCallbackDelegate m_callback;

    static BuglyAgent()
    {
        Application.logMessageReceived += (condition, stackTrace, type) => m_callback?.Invoke(condition, stackTrace, type);
    }

    public static void InitWithAppId(string appId) { }
    public static void EnableExceptionHandler() { }
    public static void RegisterLogCallback(LogCallbackDelegate handler) { m_callback = handler; }
}
