/*
 * Sends game log messages, with an optional context object, to Unity's log.
 */
using UnityEngine;

/// <summary>
/// 游戏的日志输出
/// </summary>
public static class DebugLogger
{
    public static void Log(object message, Object context = null)
    {
        Debug.Log(message, context);
    }
}
