using System;
using System.IO;

namespace Core.Core.Classes
{
    /// <summary>
    /// Connection shared by the library's classes; the application sets it after sign-in.
    /// </summary>
    public static class ClsCommonCodeLibrary
    {
        public static string ConnectionString = string.Empty;
    }

    /// <summary>
    /// Appends one dated line for each message to ErrorLog.txt beside the program.
    /// </summary>
    public static class Logger
    {
        public enum LogType { Error, Warning }

        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        public static void Log(Exception ex, LogType type)
        {
            Log(ex.Message + " " + ex.StackTrace, type);
        }

        public static void Log(string message, LogType type)
        {
            File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, type, message, Environment.NewLine));
        }
    }
}
