/*
 * Defines Entity, which pairs a FileEntry with a record position (DMA) and an optional
 * already-open IMMD record, and EdmExtensions, which turns strings into typed values for an EDM
 * primitive kind and back into strings. Code that needs a record's data calls Entity.Run. Run uses
 * the held record while its native handle is live, and otherwise opens a fresh IMMD through
 * RefMMD.GetMMD(Dbcur, DMA) for the length of the callback. Entities compare equal purely on DMA,
 * so two instances for the same position match even if their FileEntry or Record differ.
 */
using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using WebServices.Models.OData;
using WebServices.Services.OData;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WebServices.Services.OData.Filter.Visitors;
using WebServices.Services.OData.Filter;
using static WebServices.Services.OData.EdmExtensions;
using Belrelor;

namespace WebServices.Services.OData
{
    static class EdmExtensions
    {
        /// <summary>
        /// Each listed kind is parsed with its type's TryParse, which uses the current culture. On
        /// failure it falls back to that type's zero or default rather than throwing. Kinds not
        /// listed, such as String, come back as the unchanged input string. For example, Int32 with
        /// "42" gives a boxed int 42, Int32 with "abc" gives 0, and Boolean with "yes" gives false.
        /// </summary>
        public static object Convert(this EdmPrimitiveTypeKind self, string str)
        {
            switch (self)
            {
                case EdmPrimitiveTypeKind.Boolean:
                    return Boolean.TryParse(str, out Boolean b) ? b : false;

                case EdmPrimitiveTypeKind.Byte:
                    return Byte.TryParse(str, out Byte by) ? by : (Byte)0;

                case EdmPrimitiveTypeKind.DateTimeOffset:
                    return DateTimeOffset.TryParse(str, out DateTimeOffset dto) ? dto : default(DateTimeOffset);

                case EdmPrimitiveTypeKind.Decimal:
                    return Decimal.TryParse(str, out Decimal d) ? d : Decimal.Zero;

                case EdmPrimitiveTypeKind.Double:
                    return Double.TryParse(str, out Double db) ? db : (Double)0;

                case EdmPrimitiveTypeKind.Guid:
                    return Guid.TryParse(str, out Guid guid) ? guid : Guid.Empty;

                case EdmPrimitiveTypeKind.Int16:
                    return Int16.TryParse(str, out Int16 int16) ? int16 : (Int16)0;

                case EdmPrimitiveTypeKind.Int32:
                    return Int32.TryParse(str, out Int32 int32) ? int32 : 0;

                case EdmPrimitiveTypeKind.Int64:
                    // The conditional's type is long, so a failed parse still boxes a long 0, not
                    // an int. Callers unboxing the result must use the matching CLR type.
                    return Int64.TryParse(str, out Int64 int64) ? int64 : 0;

                case EdmPrimitiveTypeKind.SByte:
                    return SByte.TryParse(str, out SByte sb) ? sb : (SByte)0;

                case EdmPrimitiveTypeKind.Single:
                    return Single.TryParse(str, out Single s) ? s : 0;

                case EdmPrimitiveTypeKind.Date:
                    return Date.TryParse(str, out Date date) ? date : default(Date);

                case EdmPrimitiveTypeKind.TimeOfDay:
                    return TimeOfDay.TryParse(str, out TimeOfDay tod) ? tod : default(TimeOfDay);

                default:
                    return str;
            }
        }

        /// <summary>
        /// Every branch formats with value.ToString(), so the output follows each type's default
        /// formatting. A non-null value is required, since a null value has no ToString to call.
        /// </summary>
        public static string ConvertBack(this EdmPrimitiveTypeKind self, object value)
        {
            switch (self)
            {
                case EdmPrimitiveTypeKind.DateTimeOffset:
                case EdmPrimitiveTypeKind.Date:
                case EdmPrimitiveTypeKind.TimeOfDay:
                    return value.ToString();
                case EdmPrimitiveTypeKind.Boolean:
                case EdmPrimitiveTypeKind.Byte:
                case EdmPrimitiveTypeKind.Decimal:
                case EdmPrimitiveTypeKind.Double:
                case EdmPrimitiveTypeKind.Guid:
                case EdmPrimitiveTypeKind.Int16:
                case EdmPrimitiveTypeKind.Int32:
                case EdmPrimitiveTypeKind.Int64:
                case EdmPrimitiveTypeKind.SByte:
                case EdmPrimitiveTypeKind.Single:
                    return value.ToString();

                default: return value.ToString();
            }
        }
    }

    /// <summary>
    /// Identity is the DMA alone: Record and Dbcur only decide how Run reaches the data.
    /// CachedValues starts empty for each instance.
    /// </summary>
    public class Entity : IEquatable<Entity>
    {
        public Entity(FileEntry fileEntry, ulong dma, ushort dbcur)
        {
            FileEntry = fileEntry;
            DMA = dma;
            Dbcur = dbcur;
        }

        public Entity(FileEntry fileEntry, ulong dma, IMMD record, ushort dbcur = 0)
        {
            FileEntry = fileEntry;
            DMA = dma;
            Record = record;
            Dbcur = dbcur; // 0 dbcur means not initialized
        }

        public FileEntry FileEntry { get; }
        public ulong DMA { get; }
        public IMMD Record { get; }
        public ushort Dbcur { get; }

        public Dictionary<string, object> CachedValues { get; } = new Dictionary<string, object>();

        /// <summary>
        /// The held Record is used only when it exists and its Native handle is non-zero. Otherwise
        /// a record is opened from Dbcur and DMA and disposed as soon as the action returns, so the
        /// action must not keep the IMMD it is given. An entity built with the first constructor
        /// has no Record, so it always takes the open-and-dispose path.
        /// </summary>
        public void Run(Action<IMMD> action)
        {
            if (Record != null && Record.Native != IntPtr.Zero)
            {
                action(Record);
            }
            else
            {
                using (var mmd = RefMMD.GetMMD(Dbcur, DMA))
                {
                    action(mmd);
                }
            }
        }

        public T Run<T>(Func<IMMD, T> action)
        {
            if (Record != null && Record.Native != IntPtr.Zero)
            {
                return action(Record);
            }
            else
            {
                // The result is computed before the using block disposes the record, so a result
                // that still refers to the IMMD would point at a disposed object.
                using (var mmd = RefMMD.GetMMD(Dbcur, DMA))
                {
                    return action(mmd);
                }
            }
        }

        #region IEquatable

        /// <summary>
        /// A null other is treated as DMA 0, so it equals this entity only when this entity's DMA
        /// is also 0.
        /// </summary>
        public bool Equals(Entity other)
        {
            return (other?.DMA ?? 0ul) == DMA;
        }

        #endregion IEquatable

    }

}
