/*
 * StringBuilder extensions that append '/key:value' pairs and return the builder for chaining,
 * appending nothing for a null value. For example, sb.Write("Amount", 12.5m).Write("Lock", true)
 * yields '/Amount:12.5/Lock:1'.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;

namespace SyviDor
{
    static class StringExtensions
    {
        public static StringBuilder Write(this StringBuilder sb, string key, bool? value)
        {
            if (value != null)
            {
                // Booleans are written as 1 or 0.
                sb.AppendFormat("/{0}:{1}", key, value.Value ? 1 : 0);
            }

            return sb;
        }

        public static StringBuilder Write(this StringBuilder sb, string key, int? value)
        {
            if (value != null)
            {
                sb.AppendFormat("/{0}:{1}", key, value);
            }

            return sb;
        }

        public static StringBuilder Write(this StringBuilder sb, string key, decimal? value)
        {
            if (value != null)
            {
                sb.AppendFormat("/{0}:{1}", key, value);
            }

            return sb;
        }

        public static StringBuilder Write(this StringBuilder sb, string key, string value)
        {
            if (value != null)
            {
                sb.AppendFormat("/{0}:{1}", key, value);
            }

            return sb;
        }

        /// <summary>
        /// Dates default to the MM-dd-yyyy pattern; pass another format string to change it.
        /// </summary>
        public static StringBuilder Write(this StringBuilder sb, string key, DateTime? value, string format = "MM-dd-yyyy")
        {
            if (value.HasValue)
            {
                sb.AppendFormat("/{0}:{1}", key, value.Value.ToString(format));
            }

            return sb;
        }

        /// <summary>
        /// Fallback for other nullable structs such as enums. The formatter's text is used unless
        /// there is no formatter or it returns null, in which case ToString is used.
        /// </summary>
        public static StringBuilder Write<T>(this StringBuilder sb, string key, T? value, Func<T, string> formatter = null)
            where T : struct
        {
            if (value != null)
            {
                T t = value.GetValueOrDefault();
                sb.AppendFormat("/{0}:{1}", key, formatter?.Invoke(t) ?? t.ToString());
            }

            return sb;
        }
    }
}
