// Stand-in for UnityEngine.Application: the app's folders, which the host sets, and the log event
// that Debug raises.
namespace UnityEngine
{
    public enum LogType { Error, Log, Exception }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Files shipped with the app.</summary>
        public static string streamingAssetsPath { get; set; }

        /// <summary>Files the app downloads and writes.</summary>
        public static string persistentDataPath { get; set; }

        public static event LogCallback logMessageReceived;

        internal static void Log(object message, LogType type, string stackTrace = "")
        {
            logMessageReceived?.Invoke(message == null ? "Null" : message.ToString(), stackTrace, type);
        }

        internal static void Reset()
        {
            streamingAssetsPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "StreamingAssets");
            persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PersistentData");
            logMessageReceived = null;
        }

        static Application() { Reset(); }
    }
}
