// Stand-in for the Unity engine: its console is standard error here.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }
}
