/*
 * Wraps Unity's console logging. Each message goes to the Unity console when isDebug is set, and
 * is appended to a text file when isDebugFile is set; the two switches act independently. Every
 * public method ends in DebugFile, so the file check lives in one place.
 */
using System.IO;
using UnityEngine;

public class Debug
{
    public static bool isDebug = true;
    public static bool isDebugFile = false;
    /// <summary>
    /// Computed once, when the class's static fields initialize.
    /// </summary>
    public static string filePath = Application.dataPath + "/file.txt";    

    /// <summary>
    /// 파일을 지정하지 않으면 null
    /// </summary>
    public static FileStream file = null;

    public static void Log(object message)
    {
        if (isDebug)
        {
            UnityEngine.Debug.Log(message);
        }

        DebugFile(message);
    }
    
    public static void LogWarning(object message)
    {
        if (isDebug)
        {
            UnityEngine.Debug.LogWarning(message);
        }

        DebugFile(message);
    }

    public static void LogError(object message)
    {
        if (isDebug)
        {
            UnityEngine.Debug.LogError(message);
        }

        DebugFile(message);
    }

    public static void OnError(string logString, string stackTrace, LogType type)
    {
        // Writes only to the file, never the console; the message and trace are joined by one
        // space and type is ignored.
        DebugFile(logString + " " + stackTrace);
    }
    public static void Log(string message, params object[] args)
    {
        // With args, a bad placeholder or too few args throws FormatException before anything is logged.
        message = args.Length > 0 ? string.Format(message, args) : message;
        if (isDebug)
        {
            UnityEngine.Debug.Log(message);
        }
        DebugFile(message);
    }

    public static void LogWarning(string message, params object[] args)
    {
        message = args.Length > 0 ? string.Format(message, args) : message;
        if (isDebug)
        {
            UnityEngine.Debug.LogWarning(message);
        }
        DebugFile(message);
    }

    public static void LogError(string message, params object[] args)
    {
        message = args.Length > 0 ? string.Format(message, args) : message;
        if (isDebug)
        {
            UnityEngine.Debug.LogError(message);
        }
        DebugFile(message);
    }

    private static void DebugFile(object message)
    {
        if (isDebugFile)
        {
            // Each call appends one line, so Log("a") then Log("b") leaves "a\nb\n" in the file.
            File.AppendAllText(filePath, message + "\n");
        }
    }
}
