using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 调试类
/// </summary>
public class XDebug
{
    /// <summary>
    /// 是否开启调试
    /// </summary>
    public static bool EnableModel = false;
    /// <summary>
    /// 是否开启日志
    /// </summary>
    public static bool EnableLog = false;
    /// <summary>
    /// 是否开启错误日志
    /// </summary>
    public static bool EnableError = true;
    /// <summary>
    /// 是否开启警告日志
    /// </summary>
    public static bool EnableWarning = false;

    /// <summary>
    /// Log调试
    /// </summary>
    /// <param name="message"></param>
    public static void Log(object message)
    {
        // Console and screen output follow EnableLog, but the panel line follows EnableModel, so a
        // message can reach the panel with logging off.
        Log(message, null);
        if (EnableModel && LogUI.mInstance != null)
        {
            // A null message throws here, while LogError checks for null before adding to the
            // panel.
            LogUI.mInstance.AddLog(message.ToString());
        }
    }

    /// <summary>
    /// Log调试
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void Log(object message, Object context)
    {
        if (EnableLog)
        {
            // Only the text line named "DebugText" is updated, and each call replaces its text, so
            // it shows the latest message only.
            LogToScreen(message.ToString(), 0);
            Debug.Log(message, context);
        }
    }

    /// <summary>
    /// 对输出内容格式化后输出
    /// </summary>
    /// <param name="format"></param>
    /// <param name="args"></param>
    public static void LogFormat(string format, params object[] args)
    {
        if (EnableLog)
        {
            var message = string.Format(format, args);
            // Goes through Log(object), so formatted messages also reach the panel when
            // EnableModel is set.
            Log(message);
        }
    }
    /// <summary>
    /// 错误调试
    /// </summary>
    /// <param name="message"></param>
    public static void LogError(object message)
    {
        LogError(message, null);
        if (EnableModel && LogUI.mInstance != null)
        {
            LogUI.mInstance.AddLog(message == null ? null : message.ToString());
        }
    }
    /// <summary>
    /// 错误调试
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void LogError(object message, Object context)
    {
        // Errors are on by default, unlike logs and warnings.
        if (EnableError)
        {
            // ToString is called without a null check, so a null message throws when errors are
            // enabled.
            LogToScreen(message.ToString(), 2);
            Debug.LogError(message, context);
        }
    }
    /// <summary>
    /// 对输出内容格式化后输出
    /// </summary>
    /// <param name="format"></param>
    /// <param name="args"></param>
    public static void LogErrorFormat(string format, params object[] args)
    {
        if (EnableError)
        {
            var message = string.Format(format, args);
            LogError(message);
        }
    }

    /// <summary>
    /// 警告调试
    /// </summary>
    /// <param name="message"></param>
    public static void LogWarning(object message)
    {
        // Warnings are never added to the panel.
        LogWarning(message, null);
    }

    /// <summary>
    /// 警告调试
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void LogWarning(object message, Object context)
    {
        if (EnableWarning)
        {
            LogToScreen(message.ToString(), 1);
            Debug.LogWarning(message, context);
        }
    }

    /// <summary>
    /// 对输出内容格式化后输出
    /// </summary>
    /// <param name="format"></param>
    /// <param name="args"></param>
    public static void LogWarningFormat(string format, params object[] args)
    {
        if (EnableWarning)
        {
            var message = string.Format(format, args);
            LogWarning(message);
        }
    }
    /// <summary>
    /// 输出日志到屏幕
    /// </summary>
    /// <param name="str">打印文本</param>
    /// <param name="type">文本类型（0正常，1警告，2错误）</param>
    private static void LogToScreen(string str, int type)
    {
        // Searches the scene by name on every call; nothing is written when no object or Text
        // component is found.
        GameObject debugTextObj = GameObject.Find("DebugText");
        if (debugTextObj != null)
        {
            Text debugText = debugTextObj.GetComponent<Text>();
            if (debugText != null)
            {
                // Any type other than 0, 1 or 2 keeps the previous colour.
                if (type == 0)
                {
                    debugText.color = Color.white;
                }
                else if (type == 1)
                {
                    debugText.color = Color.yellow;
                }
                else if (type == 2)
                {
                    debugText.color = Color.red;
                }
                debugText.text = str;
            }
        }
    }
}
