/*
 * Copies the fields of an EXCHANGE object to and from an IMMD record. Retrieve reads from the
 * record and Store writes to it, each handling a field only when includeAll is true or that
 * field's name is in requiredFields. Fixed-size values use negative field numbers. The two
 * repeated string lists use field numbers 1 and 2, and their subfield positions start at 1. The
 * nested Fields class holds each field's name, number and size, plus accessors that read or write
 * one field directly on a record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belrelor;
using WebServices.Models;
using WebServices.Models.Mapping;
namespace WebServices.Models.Mapping
{
    public class EXCHANGEMapping
    {
        public static void Retrieve(IMMD recordMMD, EXCHANGE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Because of short-circuit evaluation, requiredFields is only consulted when
            // includeAll is false. The name tested is the ...Id string, and the record is
            // addressed by the matching short number.
            if (includeAll || requiredFields.Contains(Fields.DateId)) item.Date = recordMMD.GetFixedDate(Fields.Date);
            if (includeAll || requiredFields.Contains(Fields.ExchangeRateId)) item.ExchangeRate = recordMMD.GetFixedFieldU64(Fields.ExchangeRate);
            if (includeAll || requiredFields.Contains(Fields.InverseDateId)) item.InverseDate = recordMMD.GetFixedFieldU32(Fields.InverseDate);
            if (includeAll || requiredFields.Contains(Fields.CurrencyNameId))
            {
                // A new list replaces any earlier value, so afterwards the item holds exactly the
                // subfield array the record returns for field 1.
                item.CurrencyName = new List<string>();
                item.CurrencyName.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(Fields.CurrencySymbolId))
            {
                item.CurrencySymbol = new List<string>();
                item.CurrencySymbol.AddRange(recordMMD.GetSubfieldArray(2));
            }
        }
        
        public static void Store(IMMD recordMMD, EXCHANGE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId)) recordMMD.PutFixedFieldDate(Fields.Date, item.Date);
            if (includeAll || requiredFields.Contains(Fields.ExchangeRateId)) recordMMD.PutFixedFieldU64(Fields.ExchangeRate, item.ExchangeRate);
            if (includeAll || requiredFields.Contains(Fields.InverseDateId)) recordMMD.PutFixedFieldU32(Fields.InverseDate, item.InverseDate);
            // A null list is skipped rather than written. List index i goes to subfield i + 1, so
            // a two-entry list fills subfields 1 and 2. Any subfields already in the record beyond
            // the list's count are not touched here.
            if ((includeAll || requiredFields.Contains(Fields.CurrencyNameId)) && item.CurrencyName != null) for (var i = 0; i < item.CurrencyName.Count; i++) recordMMD.PutField(Fields.CurrencyName, i + 1, item.CurrencyName[i]);
            if ((includeAll || requiredFields.Contains(Fields.CurrencySymbolId)) && item.CurrencySymbol != null) for (var i = 0; i < item.CurrencySymbol.Count; i++) recordMMD.PutField(Fields.CurrencySymbol, i + 1, item.CurrencySymbol[i]);
        }

        /// <summary>
        /// Fixed-size fields have negative numbers, and their Size values match the accessors: 8
        /// for the ulong rate and 4 for the uint inverse date. Repeated string fields have positive
        /// numbers and no size.
        /// </summary>
        public class Fields
        {
            public static string DateId { get { return "Date"; } }
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }
            public static string ExchangeRateId { get { return "ExchangeRate"; } }
            public static short ExchangeRate { get { return -10; } }
            public static short ExchangeRateSize { get { return 8; } }
            public static string InverseDateId { get { return "InverseDate"; } }
            public static short InverseDate { get { return -14; } }
            public static short InverseDateSize { get { return 4; } }
            public static string CurrencyNameId { get { return "CurrencyName"; } }
            public static short CurrencyName { get { return 1; } }
            public static string CurrencySymbolId { get { return "CurrencySymbol"; } }
            public static short CurrencySymbol { get { return 2; } }

            public static Nullable<DateTime> GetDate(IMMD recordMMD)
            {
                // The literal -2 is the same number as the Date property. The accessors below
                // likewise repeat -10, -14, 1 and 2 as literals, so renumbering a field means
                // changing both places.
                return recordMMD.GetFixedDate(-2);
            }

            public static void SetDate(IMMD recordMMD, Nullable<DateTime> value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }

            public static ulong GetExchangeRate(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64(-10);
            }

            public static void SetExchangeRate(IMMD recordMMD, ulong value)
            {
                recordMMD.PutFixedFieldU64(-10, value);
            }

            public static uint GetInverseDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-14);
            }

            public static void SetInverseDate(IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-14, value);
            }

			/// <summary>
			/// Wraps field 1 in a FieldView instead of copying strings out, unlike the indexed
			/// overload below.
			/// </summary>
			public static FieldView GetCurrencyName(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, CurrencyName);
			}

            /// <summary>
            /// subIndex counts from zero and the record counts from one, so subIndex 0 reads
            /// subfield 1.
            /// </summary>
            public static string GetCurrencyName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1, subIndex + 1);
            }

            public static int CurrencyNameCount(IMMD recordMMD)
            {
                // Callers can use this count as the exclusive upper bound for zero-based subIndex
                // values passed to GetCurrencyName.
                return recordMMD.SubfieldCount(1);
            }

            /// <summary>
            /// Writes values[i] to subfield i + 1 in order. It never removes existing subfields
            /// past values.Length.
            /// </summary>
            public static void SetCurrencyName(IMMD recordMMD, string[] values)
            {
                for(var i=0; i < values.Length; i++)
                {
                    recordMMD.PutField(1, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Overwrites a single subfield, using the same zero-to-one index shift as the getter.
            /// </summary>
            public static void SetCurrencyName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }
        
			public static FieldView GetCurrencySymbol(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, CurrencySymbol);
			}

            public static string GetCurrencySymbol(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(2, subIndex + 1);
            }

            public static int CurrencySymbolCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }

            /// <summary>
            /// Mirrors SetCurrencyName for field 2: values[0] goes to subfield 1.
            /// </summary>
            public static void SetCurrencySymbol(IMMD recordMMD, string[] values)
            {
                for(var i=0; i < values.Length; i++)
                {
                    recordMMD.PutField(2, i + 1, values[i]);
                }
            }

            public static void SetCurrencySymbol(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(2, subIndex + 1, value);
            }
        
        }

        public class Relations
        {
        }
    }
}
