/*
 * Provides extension methods that turn config text into numbers and booleans. Every numeric parser
 * uses the invariant culture and returns the type's default 0 on failure. Failures are reported
 * through LogError, which stays silent for empty input. StringToIntList applies StringToInt to
 * each element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// 字符串转换：表格和xml里的文本转成数值。转换失败返回0（或false），errorInfo不为空时一起打印出来。
    /// 都可以用扩展方法的形式调用，如"12".StringToUint()
    /// </summary>
    public static class StringUtil
    {
        public static bool StringIsValid(this string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static uint StringToUint(this string str, string errorInfo = "")
        {
            uint value;
            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 12 "
            // parses; "-3" and "4294967296" fail for uint and give 0 with a log.
            if (!uint.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                LogError(str, "uint", errorInfo);
            }
            return value;
        }

        public static int StringToInt(this string str, string errorInfo = "")
        {
            int value;
            if (!int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                LogError(str, "int", errorInfo);
            }
            return value;
        }

        public static long StringToLong(this string str, string errorInfo = "")
        {
            long value;
            if (!long.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                LogError(str, "long", errorInfo);
            }
            return value;
        }

        public static float StringToFloat(this string str, string errorInfo = "")
        {
            float value;
            // The invariant culture makes "1.5" parse the same under every device locale, while
            // "1,5" fails and gives 0.
            if (!float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                LogError(str, "float", errorInfo);
            }
            return value;
        }

        public static double StringToDouble(this string str, string errorInfo = "")
        {
            double value;
            if (!double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                LogError(str, "double", errorInfo);
            }
            return value;
        }

        /// <summary>
        /// "1"和"true"（不分大小写）为真
        /// </summary>
        public static bool StringToBoolean(this string str, string errorInfo = "")
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            // No logging happens here: " TRUE " is true, while "yes" or "2" quietly give false;
            // errorInfo is not used.
            str = str.Trim();
            return str == "1" || string.Equals(str, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static List<int> StringToIntList(this string[] strs, string errorInfo = "")
        {
            List<int> list = new List<int>();
            if (strs != null)
            {
                for (int i = 0; i < strs.Length; i++)
                {
                    // Failed entries stay in the list as 0, so the list length always equals the
                    // array length; a null array gives an empty list.
                    list.Add(StringToInt(strs[i], errorInfo));
                }
            }
            return list;
        }

        /// <summary>
        /// 空字符串当作0，不打印
        /// </summary>
        private static void LogError(string str, string type, string errorInfo)
        {
            // Null input also skips the message, so a missing cell silently reads as 0.
            if (!string.IsNullOrEmpty(str))
            {
                Debuger.LogError("StringUtil: \"" + str + "\" is not a " + type + " " + errorInfo);
            }
        }
    }
}
