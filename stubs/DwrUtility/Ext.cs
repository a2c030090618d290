// Stand-in for the maker's DwrUtility library (not served by any registry): only the members the
// project calls, written from their callers.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DwrUtility
{
    public static class Ext
    {
        private static readonly object LogLock = new object();

        public static bool IsWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

        public static bool HasValue(this string s) => !string.IsNullOrWhiteSpace(s);

        public static bool HasRow<T>(this IEnumerable<T> list) => list != null && list.Any();

        /// <summary>The number the text holds, 0 where it holds none.</summary>
        public static int ToInt(this string s) => int.TryParse(s?.Trim(), out var i) ? i : 0;

        /// <summary>Lower-case hex MD5 of the UTF-8 text.</summary>
        public static string ToMd5(this string s)
        {
            using var md5 = MD5.Create();
            return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")).Select(b => b.ToString("x2")));
        }

        public static SqlGuid ToSqlGuid(this Guid guid) => new SqlGuid(guid);

        /// <summary>The items of first whose key is not the key of any item of second.</summary>
        public static IEnumerable<T1> Except<T1, T2, TKey>(this IEnumerable<T1> first, IEnumerable<T2> second,
            Func<T1, TKey> firstKey, Func<T2, TKey> secondKey)
        {
            var keys = new HashSet<TKey>(second.Select(secondKey));
            return first.Where(p => !keys.Contains(firstKey(p)));
        }

        /// <summary>One entry per key; with cover the last item of a key wins, else the first.</summary>
        public static Dictionary<TKey, TValue> ToDict<T, TKey, TValue>(this IEnumerable<T> list, Func<T, TKey> key,
            Func<T, TValue> value, bool cover, IEqualityComparer<TKey> comparer)
        {
            var dict = new Dictionary<TKey, TValue>(comparer);
            foreach (var item in list)
            {
                var k = key(item);
                if (cover || !dict.ContainsKey(k))
                    dict[k] = value(item);
            }

            return dict;
        }

        /// <summary>Appends the message and the exception to log/yyyyMMdd.log beside the program.</summary>
        public static void Log(this string message, Exception ex)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (LogLock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, $"{DateTime.Now:yyyyMMdd}.log"),
                    $"{DateTime.Now:HH:mm:ss} {message} {ex}{Environment.NewLine}");
            }
        }
    }
}
