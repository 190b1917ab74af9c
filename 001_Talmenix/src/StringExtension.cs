/*
 * String helpers: enum parsing with a fallback value, separator insertion between characters,
 * range replacement, and conversions to a file URL form and to an MD5 string. The MD5 conversion
 * encodes the text as UTF-8 and delegates the hashing to BBFileUtil.GetMD5Hash.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Talmenix.Uno;

namespace Talmenix
{
    public static class StringExtension
    {
        public static T ToEnum<T>(this string value, T defaultValue = default(T))
        {
            if (value == null)
                return defaultValue;
            var isEnum = false;

            // Only an exact, case-sensitive match with a declared name counts. Numeric strings or
            // differently cased names return defaultValue instead of reaching Enum.Parse.
            var enumNames = Enum.GetNames(typeof(T));
            foreach (var eName in enumNames)
            {
                if (value == eName)
                {
                    isEnum = true;
                    break;
                }
            }
            if (!isEnum)
                return defaultValue;
            var result = (T)Enum.Parse(typeof(T), value);

            if (result == null)
                return defaultValue;
            return result;
        }

        public static string AddSplit(this string value, char separator = ' ')
        {
            if (value == null)
                return null;
            var result = string.Empty;
            // A separator is appended after a character only when neither that character nor its
            // neighbours are separators and it is not the last character, so existing separators
            // are not doubled. For "ab c", 'a' gets one, 'b' precedes a space, and the result is
            // "a b c". A character right after a separator gets none, so "a bc" stays "a bc".
            for (var i = 0; i < value.Length; i++)
            {
                result += value[i];
                if (value[i] == separator)
                {
                    continue;
                }
                if (i != 0 && value[i-1] == separator)
                {
                    continue;
                }
                if (i != value.Length - 1 && value[i + 1] == separator)
                {
                    continue;
                }
                if (i != value.Length - 1)
                {
                    result += separator;
                }
            }
            return result;
        }

        public static string Replace(this string value, int startIndex, int length, string replacement)
        {
            // Drops length characters starting at startIndex and inserts replacement there. For
            // example, ("hello", 1, 3, "EY") gives "h" + "EY" + "o" = "hEYo".
            return value.Substring(0, startIndex) + replacement + value.Substring(startIndex + length);
        }
        #region uno

        /// <summary>
        /// 获取File协议字符串
        /// </summary>
        public static string FileProtol
        {
            get
            {
                return "file://";
            }
        }

        /// <summary>
        /// 转换成网址路径
        /// </summary>
        public static string ToWWWUrl(this string path)
        {
            if (!path.Contains("://"))
            {
                path = FileProtol + path;
            }
            // Doubled backslashes go first, so each pair becomes one slash.
            path = path.Replace("\\\\", "/").Replace('\\', '/');
            return path;
        }

        public static bool Contains(this String source, string value, StringComparison comparisonType)
        {
            // Returns true when value occurs anywhere in source under the given comparison rules.
            return source.IndexOf(value, comparisonType) >= 0;
        }

        /// <summary>
        /// string转MD5
        /// </summary>
        public static string ToMD5String(this string str)
        {
            // The text is encoded as UTF-8 before hashing, so non-ASCII characters hash by their
            // UTF-8 bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            return BBFileUtil.GetMD5Hash(bytes);
        }

        #endregion

    }
}
