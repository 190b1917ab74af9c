// Stand-in for UnityEngine.Debug: every message goes to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Application.Log(message, LogType.Log); }

        /// <summary>
        /// The context is ignored here.
        /// </summary>
        public static void Log(object message, Object context) { Application.Log(message, LogType.Log); }

        public static void LogError(object message) { Application.Log(message, LogType.Error); }
    }
}
