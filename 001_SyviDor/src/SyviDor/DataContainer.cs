/*
 * Base class whose static helpers turn delimited text into case-insensitive string dictionaries
 * for subclasses, plus a nullable enum parser. The three text parsers share one loop: cut the next
 * segment at a delimiter, split it at the first separator, and store a segment without a separator
 * under Keyless-N, where N is that segment's position. Only the carriage-return parser tolerates
 * repeated keys; it reports them and uses a static flag, shared by all calls, that lets the user
 * stop the warning dialog.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using SyviDor.Native;

namespace SyviDor
{
    public class DataContainer
    {
        /// <summary>
        /// Returns null instead of throwing when value is null or not a name or number that
        /// Enum.TryParse accepts; a numeric string matching no member still parses.
        /// </summary>
        protected static T? ParseEnum<T>(string value)
            where T : struct
        {
            if (Enum.TryParse(value, out T result))
                return result;

            return default(T?);
        }

        /// <summary>
        /// Lives for the whole process: once the user answers No in the dialog below, later
        /// duplicates are only logged.
        /// </summary>
        static bool showMessageBox = true;
        /// <summary>
        /// Splits at each '\r' and drops any '\n' right after it, so \r\n line ends work, but lines
        /// joined by '\n' alone stay in one entry. The first value of a repeated key wins, and
        /// context appears only in messages.
        /// </summary>
        protected static Dictionary<string, string> ParseMultiLineKeyValues(string data, string context)
        {
            var result = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            var remaining = data;
            // Counts every segment, not just keyless ones, so a bare value on the third line lands
            // under Keyless-2.
            int keyless = 0;

            List<(string Key, string Value1, string Value2)> duplicateKeyWarnings = new List<(string Key, string Value1, string Value2)>();

            while (remaining.Length > 0)
            {
                var carriageReturnIndex = remaining.IndexOf('\r');

                var pair = carriageReturnIndex == -1 ? remaining : remaining.Substring(0, carriageReturnIndex);
                var separatorIndex = pair.IndexOf('=');

                //  Handle key-less values
                if (separatorIndex == -1)
                {
                    result.Add($"Keyless-{keyless}", new string(pair.ToArray()));
                }
                else
                {
                    string key = pair.Substring(0, separatorIndex);
                    string value = pair.Substring(separatorIndex + 1);
                    // Keys compare case-insensitively, so 'Name=a' followed by 'NAME=b' counts as
                    // a duplicate with differing values and keeps 'a'.
                    if (result.TryGetValue(key, out var currentValue))
                    {
                        //  Handle duplicate values
                        if (currentValue != value)
                        {
                            Tile0.OutProbe($"Parsing '{context}' data has duplicate keys '{key}' with values '{currentValue}' and '{value}'");
                            if (showMessageBox)
                            {
                                // Gathered only while the flag is set, so one dialog sums up all
                                // differing duplicates of this call.
                                duplicateKeyWarnings.Add((key, currentValue, value));
                            }
                        }
                        else
                        {
                            Tile0.OutProbe($"Parsing '{context}' data has duplicate keys '{key}' with same value");
                        }
                    }
                    else
                    {
                        result.Add(key, value);
                    }
                }

                keyless++;
                // Skips the '\r' and any '\n' after it. In the trace 'a=1\r\n\r\nb=2', the text
                // left after 'a=1' is '\r\nb=2'. That gives an empty segment stored as Keyless-1,
                // then 'b=2'.
                remaining = carriageReturnIndex == -1 ? "" : remaining.Substring(pair.Length + 1).TrimStart('\n');
            }

            if (duplicateKeyWarnings.Count > 0)
            {
                var messageText = new System.Text.StringBuilder();

                messageText.AppendLine($"Parsing '{context}' data has duplicate keys:");

                // Up to three duplicates are listed with both values. From four on, they are
                // grouped by key with counts, for example 'Tax (3), Zip (1)'.
                if (duplicateKeyWarnings.Count < 4)
                {
                    foreach ((string key, string value1, string value2) in duplicateKeyWarnings)
                    {
                        messageText.AppendLine($"'{key}' with values '{value1}' and '{value2}'");
                    }
                }
                else
                {
                    var byKey = duplicateKeyWarnings.GroupBy(t => t.Key);
                    messageText.AppendLine(string.Join(", ", byKey.Select(g => $"{g.Key} ({g.Count()})")));
                }

                messageText.AppendLine();
                messageText.Append("Continue showing this message?");
                var result2 = MessageBox.Show(messageText.ToString(), "Warning: Duplicate Keys", MessageBoxButtons.YesNo);
                if (result2 == DialogResult.No)
                    showMessageBox = false;
            }

            return result;
        }


        /// <summary>
        /// Splits '/'-separated 'key:value' pairs at the first ':', so values may contain colons.
        /// In the trace '/A:1/B:x:y', the leading '/' gives Keyless-0 = '', then A = '1' and B =
        /// 'x:y'. A trailing '/' adds nothing. A key repeated in any casing makes Dictionary.Add
        /// throw ArgumentException.
        /// </summary>
        protected static Dictionary<string, string> ParseKeyValues(string data)
        {
            var result = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            var remaining = data.AsSpan();
            int keyless = 0;
            while (remaining.Length > 0)
            {
                var slashIndex = remaining.IndexOf('/');

                var pair = slashIndex == -1 ? remaining : remaining.Slice(0, slashIndex);
                var separatorIndex = pair.IndexOf(':');

                //  Handle key-less values
                if (separatorIndex == -1)
                {
                    result.Add($"Keyless-{keyless}", new string(pair.ToArray()));
                }
                else
                {
                    result.Add(new string(pair.Slice(0, separatorIndex).ToArray()), new string(pair.Slice(separatorIndex + 1).ToArray()));
                }

                keyless++;
                remaining = slashIndex == -1 ? remaining.Slice(remaining.Length) : remaining.Slice(slashIndex + 1);
            }

            return result;
        }

        /// <summary>
        /// Same parse as ParseKeyValues, but with '|' between pairs, so 'a:1|b' gives a = '1' and
        /// Keyless-1 = 'b'.
        /// </summary>
        protected static Dictionary<string, string> ParsePipedKeyValues(string data)
        {
            var result = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            var remaining = data.AsSpan();
            int keyless = 0;
            while (remaining.Length > 0)
            {
                var slashIndex = remaining.IndexOf('|');

                var pair = slashIndex == -1 ? remaining : remaining.Slice(0, slashIndex);
                var separatorIndex = pair.IndexOf(':');

                //  Handle key-less values
                if (separatorIndex == -1)
                {
                    result.Add($"Keyless-{keyless}", new string(pair.ToArray()));
                }
                else
                {
                    result.Add(new string(pair.Slice(0, separatorIndex).ToArray()), new string(pair.Slice(separatorIndex + 1).ToArray()));
                }

                keyless++;
                remaining = slashIndex == -1 ? remaining.Slice(remaining.Length) : remaining.Slice(slashIndex + 1);
            }

            return result;
        }
    }
}
