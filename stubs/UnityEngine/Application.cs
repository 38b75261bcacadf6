// Stand-in for UnityEngine's Application, Screen, SleepTimeout and SystemInfo (engine not rebuilt).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11, LinuxPlayer = 13
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();

        public static event LogCallback logMessageReceived;

        private static bool? m_isMobile;

        /// <summary>
        /// Unlike Unity's read-only paths, which the build fixes, this one is settable and comes
        /// from an environment variable, or else from a folder under the working directory.
        /// </summary>
        public static string streamingAssetsPath { get; set; } = FromEnv("GAME_STREAMING_ASSETS", "StreamingAssets");
        public static string persistentDataPath { get; set; } = FromEnv("GAME_PERSISTENT_DATA", "PersistentData");
        public static string dataPath { get; set; } = "Assets";
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isMobilePlatform
        {
            get { return m_isMobile ?? (platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer); }
            set { m_isMobile = value; }
        }
        public static bool isPlaying { get; set; } = true;
        public static int targetFrameRate { get; set; } = -1;

        private static string FromEnv(string name, string folder)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? Path.Combine(Directory.GetCurrentDirectory(), folder) : v;
        }

        // Ends the player: the frame driver stops and scripts get OnApplicationQuit.
        public static void Quit()
        {
            if (EngineLoop.QuitRequested)
                return;
            EngineLoop.QuitRequested = true;
            EngineLoop.SendApplicationMessage("OnApplicationQuit");
        }

        internal static void CallLogCallback(string condition, string stackTrace, LogType type)
        {
            try
            {
                logMessageReceived?.Invoke(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("log callback failed: " + e);
            }
        }
    }

    public static partial class Screen
    {
        /// <summary>
        /// This is a fixed 1280 by 720 unless set, while Unity reports the real screen size.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        private static Rect? m_safeArea;
        public static Rect safeArea { get { return m_safeArea ?? new Rect(0f, 0f, width, height); } set { m_safeArea = value; } }
    }

    public static partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static partial class SystemInfo
    {
        private static string m_id;

        public static string deviceUniqueIdentifier
        {
            get
            {
                if (m_id == null)
                {
                    // This is a lowercase hex MD5 of the machine name and can be set, unlike
                    // Unity's read-only id, which is taken from the device.
                    byte[] h = MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                    m_id = BitConverter.ToString(h).Replace("-", string.Empty).ToLowerInvariant();
                }
                return m_id;
            }
            set { m_id = value; }
        }
    }
}
