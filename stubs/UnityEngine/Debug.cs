// Stand-in for the Unity engine's Debug log: each message is written as a line to the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            System.Console.WriteLine(format, args);
        }
    }
}
