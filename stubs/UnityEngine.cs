// Stand-in for the Unity engine: only the members that src/ uses.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static string dataPath => Directory.GetCurrentDirectory();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public enum LogType
    {
        Error
    }
}
