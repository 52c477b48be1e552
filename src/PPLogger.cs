using System;

namespace SelleDor.WSA
{
    /// <summary>
    /// Every overload discards its arguments; nothing is written anywhere.
    /// </summary>
    public static class PPLogger
    {
        public static void Log(string message)  {}
        public static void Log(string message, string jsonString) { }
        public static void Log(Exception ex) { }
        public static void Log(string format, params object[] args) { }
    }
}
