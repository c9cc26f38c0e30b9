using System;
using UnityEngine;

/// <summary>
/// Static wrappers over the engine console; each level maps to one console call.
/// </summary>
public class Logger
{
    // Logs
    public static void Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    public static void LogInfo(object message)
    {
        // Info deliberately goes out as a warning, so info lines show with warning styling in the
        // console.
        UnityEngine.Debug.LogWarning(message);
    }

    public static void LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    // Formatted logs
    public static void Log(string format, params object[] args)
    {
        string str = GetFormatString(format, args);
        UnityEngine.Debug.Log(str);
    }

    public static void LogInfo(string format, params object[] args)
    {
        string str = GetFormatString(format, args);
        UnityEngine.Debug.LogWarning(str);
    }

    public static void LogWarning(string format, params object[] args)
    {
        string str = GetFormatString(format, args);
        UnityEngine.Debug.LogWarning(str);
    }

    public static void LogError(string format, params object[] args)
    {
        string str = GetFormatString(format, args);
        UnityEngine.Debug.LogError(str);
    }

    private static void Log(string msg, LogLevel logLevel)
    {
        switch (logLevel)
        {
            case LogLevel.Debug:
                UnityEngine.Debug.Log(msg);
                break;

            case LogLevel.Info:
                UnityEngine.Debug.LogWarning(msg);
                break;

            case LogLevel.Warning:
                UnityEngine.Debug.LogWarning(msg);
                break;

            case LogLevel.Error:
                UnityEngine.Debug.LogError(msg);
                break;
        }
    }

    private static string ObjectToString(object message)
    {
        string str = "";

        if (message != null)
        {
            str = message.ToString();
        }

        return str;
    }

    private static string GetFormatString(string format, params object[] args)
    {
        // A null format logs an empty line instead of throwing.
        if (format == null)
        {
            return ""; // Empty string
        }

        // A lone string argument binds to the format overload rather than the object one, so with
        // no args (or a literal null, which binds as a null array) the text is returned untouched;
        // braces in a plain message never reach String.Format.
        if (args == null || args.Length == 0)
        {
            return format; // Only format
        }

        // Throws FormatException if a placeholder index is at or beyond args.Length, e.g. "{1}"
        // with one argument.
        return String.Format(format, args); // Formatted string
    }
}

public enum LogLevel
{
    Debug,
    Info,
    Warning,
    Error
}
