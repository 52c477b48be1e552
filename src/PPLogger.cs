using System;

namespace SelleDor.WSA
{
    /// <summary>
    /// Every overload writes one line to the console (standard output).
    /// </summary>
    public static class PPLogger
    {
        public static void Log(string message)  { Console.WriteLine(message); }
        public static void Log(string message, string jsonString) { Console.WriteLine(message + " " + jsonString); }
        public static void Log(Exception ex) { Console.WriteLine(ex); }
        public static void Log(string format, params object[] args) { Console.WriteLine(format, args); }
    }
}
