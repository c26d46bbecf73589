/*
 * Wraps Unity's console logging behind static switches, formatting each message from a composite
 * format string plus up to ten arguments and appending an optional millisecond timestamp. The
 * Debug* methods add a second gate, enableDebug, in front of Log, LogError and LogWarning.
 * DebugWarning also hands the formatted text to SaveLog. SaveLog appends to a rotating file under
 * the folder set by SetLogFile, so that method should run before file export is turned on. Error
 * additionally forwards the formatted message to DebugErrorCallback whenever a handler is
 * attached.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;

public class Debuger
{
    /// <summary>
    /// c#异常是忽略执行不报错，这个回掉是c#异常回掉
    /// </summary>
    public static Action<string> DebugErrorCallback = null;

    /// <summary>
    /// 状态：允许输出log
    /// </summary>
    public static bool enableLog = true;


    /// <summary>
    /// 状态值：允许输出日期
    /// </summary>
    public static bool enableDate = false;

    /// <summary>
    /// 状态值：允许debug
    /// </summary>
    public static bool enableDebug = false;

    /// <summary>
    /// 允许输出日志
    /// </summary>
    public static bool isExportLog = false;

    /// <summary>
    /// Only sets the folder: the directory is created lazily by SaveLog. For example, "save"
    /// becomes "save/logs/".
    /// </summary>
    public static void SetLogFile(string file)
    {
        logPath = file + "/logs/";
    }

    /// <summary>
    /// 保存日志
    /// </summary>
    /// <param name="text">内容</param>
    private static void SaveLog(string text)
    {
        //不存或者安卓ios不写日志
        if (!isExportLog || Application.isMobilePlatform)
        {
            return;
        }

        // The lock keeps the read, rotate and append steps of concurrent callers from interleaving
        // on the same cfg.txt and log file.
        lock (m_lock)
        {
            // The length check skips creation while logPath is still empty, because
            // Directory.CreateDirectory rejects an empty path. In that case cfg.txt and the log
            // files land in the process's working directory.
            if (logPath.Length > 0 && !Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            // cfg.txt holds the full path of the log file currently being appended to. This lets
            // the same file be reused across calls and runs.
            string cfgPath = logPath + "cfg.txt";
            string fpath = string.Empty;

            // A new file named by the local time as 14 digits of yyyyMMddHHmmss is started in
            // three cases. These are when cfg.txt is missing, when the file it names is gone, or
            // when that file has reached 104857600 bytes. Its path is then recorded back into
            // cfg.txt.
            if (File.Exists(cfgPath))
            {
                fpath = File.ReadAllText(cfgPath);
                if (File.Exists(fpath))
                {
                    FileInfo fi = new FileInfo(fpath);
                    if (fi.Length >= 1024 * 1024 * 100)//100M
                    {
                        fpath = logPath + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                        File.WriteAllText(cfgPath, fpath);
                    }
                }
                else
                {
                    fpath = logPath + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                    File.WriteAllText(cfgPath, fpath);
                }
            }
            else
            {
                fpath = logPath + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                File.WriteAllText(cfgPath, fpath);
            }

            // FileMode.Append creates the file if needed and positions at its end, so each call
            // adds one line after earlier ones.
            using (FileStream fs = new FileStream(fpath, FileMode.Append))
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.AutoFlush = true;
                    sw.WriteLine(text);
                }
            }
        }
    }

    /// <summary>
    /// A null argument keeps its slot and formats as empty, so later values keep their index.
    /// For example, (null, 5) yields [null, 5, ...], and "{1}" then finds 5.
    /// </summary>
    private static object[] GetArray(object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        List<object> rs = new List<object>();

        foreach (object obj in new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10 })
        {
            rs.Add(obj);
        }

        return rs.ToArray();
    }

    /// <summary>
    /// 普通信息打印
    /// </summary>
    public static void Log(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        //日志开关
        if (enableLog == false)
        {
            return;
        }

        //获取代过参数的数组
        object[] array = GetArray(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        // Literal braces in the message must be written as "{{" and "}}", and every placeholder
        // index must be below the count of argument slots.
        str = string.Format(str.ToString(), array);
        // Empty unless enableDate is on; otherwise this appends a space and the epoch
        // milliseconds.
        str += CurrentTime;

        UnityEngine.Debug.Log(str);
    }

    /// <summary>
    /// 普通警告输出
    /// </summary>
    public static void LogWarning(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        //日志开关
        if (enableLog == false)
        {
            return;
        }

        //获取代过参数的数组
        object[] array = GetArray(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        str = string.Format(str.ToString(), array);
        str = str + CurrentTime;
        UnityEngine.Debug.LogWarning(str);
    }

    /// <summary>
    /// 错误输出
    /// </summary>
    public static void LogError(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        //日志开关
        if (enableLog == false)
        {
            return;
        }

        //获取代过参数的数组
        object[] array = GetArray(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        str = string.Format(str.ToString(), array);
        str += CurrentTime;

        UnityEngine.Debug.LogError(str);
    }


    public static void DebugInfo(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        if (enableDebug == true)
        {
            // Re-enters Log, so output needs both enableDebug and enableLog to be true.
            Log(str.ToString(), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        }
    }

    public static void DebugError(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        if (enableDebug == true)
        {
            LogError(str.ToString(), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        }
    }

    /// <summary>
    /// Console output here depends on enableDebug through DebugError, but the callback below runs
    /// whenever it is set. It receives the message without the timestamp suffix.
    /// </summary>
    public static void Error(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        DebugError(str, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
        if (DebugErrorCallback != null)
        {
            // Passing the ten arguments directly binds them to string.Format's params array in the
            // same order GetArray would. Placeholder indexes therefore resolve identically here
            // and in LogError.
            DebugErrorCallback(string.Format(str.ToString(), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10));
        }
    }

    public static void DebugWarning(object str, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null, object arg5 = null, object arg6 = null, object arg7 = null, object arg8 = null, object arg9 = null, object arg10 = null)
    {
        if (enableDebug == true)
        {
            // Printing goes through LogWarning, which is subject to enableLog. The file copy below
            // is formatted again separately and is subject only to isExportLog and the platform
            // check inside SaveLog.
            LogWarning(str.ToString(), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
            object[] array = GetArray(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
            str = string.Format(str.ToString(), array);
            str += CurrentTime;
            SaveLog(str.ToString());
        }
    }

    #region private static
    private static string logPath = string.Empty;
    /// <summary>
    /// The value counts milliseconds from 1970-1-1 to the current local time. For example, 1.5
    /// seconds past that moment gives " 1500". The leading space separates it from the message.
    /// </summary>
    private static string CurrentTime
    {
        get
        {
            if (enableDate == false)
            { return string.Empty; }
            TimeSpan ts = DateTime.Now.Subtract(System.DateTime.Parse("1970-1-1"));
            return " " + Convert.ToInt64(ts.TotalMilliseconds);
        }
    }

    private static object m_lock = new object();
    #endregion

    private static void Main(string[] args)
    {

    }

}
