// Stand-in for the maker's logging library (DSSLogger) and the log front end of GUIControlLib:
// every line goes through System.Diagnostics.Trace (Log) or Debug (UnitDebug).
using System;
using System.Diagnostics;

namespace DSS.DSSLogger
{
    /// <summary>
    /// The layers that log.
    /// </summary>
    public enum ComponentType
    {
        UILayer
    }

    public static class LogManager
    {
        public static void ReleaseLogger()
        {
            Trace.Flush();
        }
    }
}

namespace DSS.GUIControlLib
{
    public static class Log
    {
        public enum LogType
        {
            HIGH,
            ERROR,
            METHOD
        }

        private static DSS.DSSLogger.ComponentType component;

        public static void CreateInstance(DSS.DSSLogger.ComponentType type)
        {
            component = type;
        }

        public static void Output(LogType type, string className, string methodName, string format, params object[] args)
        {
            Trace.WriteLine(string.Format("{0} {1} {2}.{3}: {4}", component, type, className, methodName, args.Length == 0 ? format : string.Format(format, args)));
        }

        public static void Output(LogType type, string className, string methodName, string message, Exception ex)
        {
            Output(type, className, methodName, "{0} {1}", message, ex);
        }
    }

    public static class UnitDebug
    {
        public static void Write(string className, string methodName, string message, bool enable)
        {
            if (enable)
            {
                Debug.WriteLine(className + "." + methodName + ": " + message);
            }
        }
    }
}
