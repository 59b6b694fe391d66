using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Native
{
    static class Strings
    {
        /// <summary>
        /// Separator for the Split calls in the legacy methods. The span parsers search for ','
        /// directly.
        /// </summary>
        private readonly static char[] flagSep = new char[] { ',' };


        /// <summary>
        /// Checks if data flags contains at least one of the find flags (OR logic).
        /// Performance optimized for mobile/AOT scenarios with explicit loops and minimal memory allocation.
        /// </summary>
        /// <param name="dataFlags">Collection of flags from data object (e.g., [a,b,c])</param>
        /// <param name="findFlags">Flags to search for using OR or logic (e.g., [a,b,d])</param>
        /// <returns>True if any find flag exists in data flags (case-insensitive)</returns>
        /// <remarks>
        /// Returns true if ANY of the find flags match flags in the data flags collection.
        /// 
        /// Performance optimizations for mobile devices:
        /// - Uses ReadOnlySpan&lt;char&gt; to eliminate string allocations and improve performance
        /// - Uses explicit for loops instead of LINQ for better AOT compilation support
        /// - Minimal memory allocation through on-demand trimming
        /// - Early exit on first match
        /// 
        /// Use cases: 
        /// - "a,b,c" contains "a,b,d" -> True (finds 'a' or 'b' or 'c' - OR logic)
        /// - "a,b,c" contains "d,e,f" -> False (no 'd', 'e', or 'f')
        /// - "x,y,z" contains "y" -> True (found 'y')
        /// - "X,Y,Z" contains "y" -> True (case-insensitive)
        /// 
        /// Memory allocation analysis:
        /// - Collection operations: Unavoidable for comparison against multiple flags
        /// - String operations: Optimized with Span trimming (only when needed)
        /// - Total allocation: Minimal unavoidable collections + zero-copy string operations
        /// - Optimized for mobile/low-memory environments with most work done on stack
        /// </remarks>
        public static bool CheckFlagStringAny(ReadOnlySpan<char> dataFlags, ReadOnlyMemory<char> findFlags)
        {
            // Early exit for empty inputs
            if (dataFlags.Length == 0 || findFlags.Length == 0)
                return false;

            // Only the outer ends are trimmed here; each segment is trimmed again below.
            // Whitespace-only input trims to empty, so the data loop never runs and the result is
            // false.
            ReadOnlySpan<char> dataFlagsTrimmed = dataFlags.Trim(); // Span-based trimming for performance 

            // Parse find flags into a collection (necessary allocation for comparison logic)
            List<ReadOnlyMemory<char>> findFlagCollection = new(); // Only allocation - but necessary for search logic
            // Find flags are kept as ReadOnlyMemory because a ReadOnlySpan is a ref struct and
            // cannot be stored in a List. This is also why findFlags is taken as memory.
            ReadOnlyMemory<char> findFlagsRemaining = findFlags;

            // Parse find flags without allocating new strings
            int commaIndex;
            // Empty segments, as in "a,,b" or after a trailing comma, add nothing, so an empty
            // find flag never exists to match.
            while ((commaIndex = findFlagsRemaining.Span.IndexOf(',')) >= 0)
            {
                ReadOnlyMemory<char> flag = findFlagsRemaining[..commaIndex];
                var trimmedFlag = flag.Span.Trim(); // Span operation - no allocation
                // Span.Trim yields a span, but a memory slice needs offsets, so the leading
                // whitespace is counted to re-slice the memory. " ab " gives start 1 and length 2,
                // which slices "ab".
                if (trimmedFlag.Length != flag.Length)
                {                // Only slice if trimming actually occurred and result is non-empty
                    if (trimmedFlag.Length > 0)
                    {
                        // Calculate: start position of the non-whitespace content in the original span
                        // By finding how many leading whitespace characters exist before the trimmed content
                        // This gives us the exact start index of the actual content (after all leading whitespace)
                        int start = 0;
                        ReadOnlySpan<char> span = flag.Span;
                        while (start < span.Length && char.IsWhiteSpace(span[start]))
                            start++;


                        findFlagCollection.Add(flag[start..(start + trimmedFlag.Length)]); // Memory slice
                    }
                }
                else if (flag.Length > 0)
                {
                    findFlagCollection.Add(flag); // No trimming needed - just add
                }

                // Skip past the comma. A trailing comma leaves an empty remainder, which the final
                // block ignores.
                findFlagsRemaining = findFlagsRemaining[(commaIndex + 1)..];
            }

            // Add the final flag (no comma-terminated)
            if (findFlagsRemaining.Length > 0)
            {
                ReadOnlyMemory<char> flag = findFlagsRemaining;
                var trimmedFlag = flag.Span.Trim(); // Span operation - no allocation
                // Same trimming as inside the loop, for the segment after the last comma.
                if (trimmedFlag.Length != flag.Length)
                {                // Only slice if trimming actually occurred and result is non-empty
                    if (trimmedFlag.Length > 0)
                    {
                        // Calculate: start position of the non-whitespace content in the original span
                        // By finding how many leading whitespace characters exist before the trimmed content
                        // This gives us the exact start index of the actual content (after all leading whitespace)
                        int start = 0;
                        ReadOnlySpan<char> span = flag.Span;
                        while (start < span.Length && char.IsWhiteSpace(span[start]))
                            start++;


                        findFlagCollection.Add(flag[start..(start + trimmedFlag.Length)]); // Memory slice
                    }
                }
                else if (flag.Length > 0)
                {
                    findFlagCollection.Add(flag); // No trimming needed - just add
                }
            }

            // Parse data flags using Span for zero-copy operations
            while (dataFlagsTrimmed.Length > 0)
            {
                // Data segments are only read for comparison, so they stay spans and are never
                // stored.
                int commaIndex2 = dataFlagsTrimmed.IndexOf(','); // Span operation - zero allocation!
                ReadOnlySpan<char> dataFlag;

                if (commaIndex2 > -1)
                {
                    dataFlag = dataFlagsTrimmed[..commaIndex2]; // Span slice - no allocation
                    dataFlagsTrimmed = dataFlagsTrimmed[(commaIndex2 + 1)..]; // Move to next segment
                }
                else
                {
                    dataFlag = dataFlagsTrimmed; // Last segment
                    dataFlagsTrimmed = ReadOnlySpan<char>.Empty; // End parsing
                }

                // Trim whitespace from current dataFlag
                var trimmedDataFlag = dataFlag.Trim();

                // Check if this data flag matches any find flag using explicit loop (AOT-friendly)
                foreach (var findFlag in findFlagCollection)
                {
                    // Case-insensitive and culture-invariant: "X,Y,Z" against "y" is true. An
                    // empty data segment never matches, since no find flag is empty.
                    if (trimmedDataFlag.Equals(findFlag.Span, StringComparison.InvariantCultureIgnoreCase))
                        return true; // Found a match!
                }
            } // Exit while loop here

            return false; // No matches found
        }

        /// <summary>
        /// Checks if data flags contains at least one of the find flags (OR logic) using string parameters.
        /// This is an overload for backward compatibility that converts strings to ReadOnlySpan for optimal performance.
        /// </summary>
        /// <param name="dataFlags">Object flags from real MMD data (e.g., [a,b,c])</param>
        /// <param name="findFlags">Specific flags to find using OR logic (e.g., [a,b,d])</param>
        /// <returns>True if any find flag exists in data flags</returns>
        /// <remarks>
        /// Converts string parameters to ReadOnlySpan for optimal performance.
        /// Performance optimized for AOT compilation with explicit loop constructs instead of LINQ.
        /// </remarks>
        public static bool CheckFlagStringAny(this string dataFlags, string findFlags)
        {
            // Convert to ReadOnlySpan and call the optimized span version
            return CheckFlagStringAny(dataFlags.AsSpan(), findFlags.AsMemory());
        }


        /// <summary>
        /// Checks if data flags contains ALL of the find flags (AND logic).
        /// Performance optimized for mobile/AOT scenarios with explicit loops and minimal memory allocation.
        /// </summary>
        /// <param name="dataFlags">Collection of flags from data object (e.g., [a,b,c,d])</param>
        /// <param name="findFlags">Flags to search for using AND logic (e.g., [a,b,d])</param>
        /// <returns>True if all find flags exist in data flags (case-insensitive)</returns>
        /// <remarks>
        /// Returns true only if ALL of the find flags match flags in the data flags collection.
        /// 
        /// Performance optimizations for mobile devices:
        /// - Uses ReadOnlySpan&lt;char&gt; to eliminate string allocations and improve performance
        /// - Uses explicit for loops instead of LINQ for better AOT compilation support
        /// - Minimal memory allocation through on-demand trimming
        /// - Early exit on first non-match
        /// 
        /// Use cases: 
        /// - "a,b,c,d" contains "a,b,c" -> True (all of a, b, c exist)
        /// - "a,b" contains "a,b,c" -> False (missing 'c')
        /// - "x,y,z" contains "y,x" -> True (both x and y exist, case-insensitive)
        /// - "X,Y,Z" contains "y,z" -> True (case-insensitive)
        /// 
        /// Memory allocation analysis:
        /// - Collection operations: Unavoidable for comparison against multiple flags
        /// - String operations: Optimized with Span trimming (only when needed)
        /// - Total allocation: Minimal unavoidable collections + zero-copy string operations
        /// - Optimized for mobile/low-memory environments with most work done on stack
        /// </remarks>
        public static bool CheckFlagStringAll(this string dataFlags, string findFlags)
        {
            // Null or empty on either side returns false, so an empty find list is not counted as
            // all found. A findFlags of only whitespace passes this test, trims to empty below,
            // skips the loop and returns true.
            if (string.IsNullOrEmpty(dataFlags) || string.IsNullOrEmpty(findFlags))
                return false;

            // Parse data flags into a collection (necessary allocation for comparison logic)
            var findFlagsSpan = findFlags.AsSpan().Trim(); // Pre-calculated initial trim for better performance and memory efficiency
            // The roles are swapped from CheckFlagStringAny: here data flags are stored as memory
            // slices and find flags are walked as spans.
            List<ReadOnlyMemory<char>> dataFlagCollection = new(); // Only allocation - but necessary for search logic
            ReadOnlyMemory<char> dataFlagsRemaining = dataFlags.AsMemory();

            // Parse data flags without allocating new strings
            int commaIndex;
            // Same parsing as for find flags above: empty segments are dropped and each kept one
            // is trimmed.
            while ((commaIndex = dataFlagsRemaining.Span.IndexOf(',')) >= 0)
            {
                ReadOnlyMemory<char> flag = dataFlagsRemaining[..commaIndex];
                var trimmedFlag = flag.Span.Trim(); // Span operation - no allocation
                // Re-slices the memory past leading whitespace: " a" gives start 1 and length 1.
                if (trimmedFlag.Length != flag.Length)
                {
                    // Only slice if trimming actually occurred and result is non-empty
                    if (trimmedFlag.Length > 0)
                    {
                        // Calculate: start position of the non-whitespace content in the original span
                        // By finding how many leading whitespace characters exist before the trimmed content
                        // This gives us the exact start index of the actual content (after all leading whitespace)
                        int start = 0;
                        ReadOnlySpan<char> span = flag.Span;
                        while (start < span.Length && char.IsWhiteSpace(span[start]))
                            start++;


                        dataFlagCollection.Add(flag[start..(start + trimmedFlag.Length)]); // Memory slice
                    }
                }
                else if (flag.Length > 0)
                {
                    dataFlagCollection.Add(flag); // No trimming needed - just add
                }

                dataFlagsRemaining = dataFlagsRemaining[(commaIndex + 1)..];
            }

            // Add the final flag (no comma-terminated)
            if (dataFlagsRemaining.Length > 0)
            {
                ReadOnlyMemory<char> flag = dataFlagsRemaining;
                var trimmedFlag = flag.Span.Trim(); // Span operation - no allocation
                if (trimmedFlag.Length != flag.Length)
                {
                    // Only slice if trimming actually occurred and result is non-empty
                    if (trimmedFlag.Length > 0)
                    {
                        // Calculate: start position of the non-whitespace content in the original span
                        // By finding how many leading whitespace characters exist before the trimmed content
                        // This gives us the exact start index of the actual content (after all leading whitespace)
                        int start = 0;
                        ReadOnlySpan<char> span = flag.Span;
                        while (start < span.Length && char.IsWhiteSpace(span[start]))
                            start++;


                        dataFlagCollection.Add(flag[start..(start + trimmedFlag.Length)]); // Memory slice
                    }
                }
                else if (flag.Length > 0)
                {
                    dataFlagCollection.Add(flag); // No trimming needed - just add
                }
            }

            // Parse find flags using Span for zero-copy operations
            while (findFlagsSpan.Length > 0)
            {
                // Each find flag must match some data flag. A repeated flag is checked again but
                // needs only one match, so "a" contains "a,a" is true.
                int commaIndex2 = findFlagsSpan.IndexOf(','); // Span operation - zero allocation!
                ReadOnlySpan<char> findFlag;

                if (commaIndex2 > -1)
                {
                    findFlag = findFlagsSpan[..commaIndex2]; // Span slice - no allocation
                    findFlagsSpan = findFlagsSpan[(commaIndex2 + 1)..]; // Move to next segment
                }
                else
                {
                    findFlag = findFlagsSpan; // Last segment
                    findFlagsSpan = ReadOnlySpan<char>.Empty; // End parsing
                }

                // Trim whitespace from current findFlag
                var trimmedFindFlag = findFlag.Trim();

                // Check if this find flag matches any data flag (no string allocation)
                bool foundMatch = false;
                foreach (var dataFlag in dataFlagCollection)
                {
                    // Same case-insensitive invariant comparison as the any-check.
                    if (trimmedFindFlag.Equals(dataFlag.Span, StringComparison.InvariantCultureIgnoreCase))
                    {
                        foundMatch = true;
                        break; // Exit inner loop early - found what we need
                    }
                }

                // If this find flag is missing from the data flags, we can't satisfy AND logic, return false immediately
                if (!foundMatch)
                    return false;
            } // Exit while loop here

            return true; // All find flags exist in data flags
        }


        #region LegacyMethods
        // <summary>
        // Updates a given flag string with new flags from another flag string.
        // </summary>
        // <param name="existingFlags">Base flag string</param>
        // <param name="newFlags">New flags to add</param>
        // <returns>Updated flag string</returns>
        /// <remarks>
        /// This class replaces the old LDL updateFlags/validateForFlags functionality
        /// with a more elegant C# implementation, adding both validation and update capabilities.
        /// </remarks>
        internal static string AddFlag(string existingFlags, string newFlags)
        {
            // Null on either side is treated as empty.
            string retVal = existingFlags ?? string.Empty;
            string newFlag = newFlags ?? string.Empty; newFlag = newFlag.Trim();
            //first deal with flagged items
            if (retVal.Length > 0 && retVal[0] == ',')
                retVal = retVal.Substring(1);          // remove comma from begining

            // Only one leading comma was removed above, so ",,a" keeps ",a". With no existing
            // flags, the trimmed new flags are returned as given, without splitting or removing
            // repeats: "a, a" stays "a, a".
            if (retVal.Length == 0)
            {
                //return existing field(s)
                return Convert.ToString(newFlag);
            }

            if (newFlag.Length != 0)
            {
                // Each new flag is appended only if it is not already present, compared
                // case-insensitively, so "a,b" plus "B,c,c" gives "a,b,c".
                foreach (var part in newFlag.Split(flagSep, StringSplitOptions.RemoveEmptyEntries))
                {
                    string flag = part.Trim();
                    if (flag.Length != 0 && !CheckFlagStringAny(retVal, flag))
                        retVal = retVal + "," + flag;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Removes specified flags from a given flag string.
        /// Optimized for performance with early exit and HashSet lookup.
        /// </summary>
        /// <param name="flagString">Base flag string</param>
        /// <param name="flagsToRemove">Flags to remove</param>
        /// <returns>Updated flag string with removed flags</returns>
        /// <remarks>
        /// This class provides a high-performance replacement for legacy LDL removeFlags functionality,
        /// with optimizations including:
        /// - Early exit if no flags need removal
        /// - HashSet for O(1) lookup performance
        /// - No StringBuilder allocations during checking phase
        /// - Efficient string joining for final result
        /// </remarks>
        internal static string RemoveFlag(string flagString, string flagsToRemove)
        {
            // Optimized: Check if any flags exist before processing
            if (!CheckFlagStringAny(flagString, flagsToRemove))
                return flagString; // No change

            //clean them up in case the MMD doesnt 
            flagString = flagString.Trim();
            // Reaching here means neither string is null or empty, since the any-check above
            // returns false for those. A null flagString is returned unchanged.
            flagsToRemove = flagsToRemove.Trim();

            //tokenize both strings
            var flags = flagString.Split(flagSep, StringSplitOptions.RemoveEmptyEntries);
            // The set drops repeated flags and compares case-insensitively, keeping the first
            // spelling seen. HashSet enumeration order is unspecified, so the joined result need
            // not keep the input order. "a,B,b,c" less "c" holds a and B.
            var removals = flagsToRemove.Split(flagSep, StringSplitOptions.RemoveEmptyEntries);

            //optimize removing all flag
            var hashSet = new HashSet<string>(flags.Select(f => f.Trim()).Where(f => f.Length > 0), StringComparer.InvariantCultureIgnoreCase);

            // remove anything that matches, ignoring case
            foreach (var removal in removals)
            {
                hashSet.Remove(removal.Trim());
            }

            //join them back together
            return string.Join(",", hashSet);
        }

        // <summary>
        // length of C-string
        // </summary>
        internal unsafe static int Len(byte* b)
        {
            // check if null or empty
            int b_len = 0;
            if (b != null)
            {
                // Stops at a 0 or 0xff byte, with no length bound, so the buffer must contain one
                // of them. A null pointer gives 0; the bytes 'a', 'b', 0xff give 2.
                while (*b != 0 && *b != 0xff)
                {
                    b++;
                    b_len++;
                }
            }

            return b_len;
        }

        internal unsafe static int Len(sbyte* b)
        {
            // check if null or empty
            int b_len = 0;
            if (b != null)
            {
                // As a signed byte, 0xff reads as -1.
                while (*b != 0 && *b != -1)
                {
                    b++;
                    b_len++;
                }
            }

            return b_len;
        }


        /// <summary>
        /// Bounded by the array length: with no 0 or 0xff byte, the whole length is returned. A
        /// null array gives 0.
        /// </summary>
        internal static int Len(byte[] b)
        {
            int retval = 0;
            if (b != null)
            {
                for (int i = 0; i < b.Length; i++)
                {
                    if (b[i] == '\0')
                        break;
                    if (b[i] == (byte)'\xff')  //csharp dbstring isnt necessarily null terminated
                        break;
                    retval++;
                }
            }

            return retval;
        }
        #endregion LegacyMethods
    }
}
