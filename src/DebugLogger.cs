/*
 * Forwards messages unchanged to Unity's Debug.Log, Debug.LogError and Debug.LogWarning.
 */
using UnityEngine;
public static class DebugLogger
{
    public static void Log(object obj)
    {
        Debug.Log(obj);
    }

    public static void LogError(object obj)
    {
        Debug.LogError(obj);
    }
    public static void LogWarnning(object obj)
    {
        Debug.LogWarning(obj);
    }



}
