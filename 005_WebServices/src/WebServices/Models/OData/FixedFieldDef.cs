/*
 * Reads and writes one fixed-size field inside a record exposed through IMMD, at the byte position
 * held in Offset. Each accessor first defers to a custom handler if one is set. Otherwise it masks
 * FieldType with Format.FMT_DATA and switches on the result to pick a typed IMMD getter or putter.
 * GetValue returns the field as a boxed object, while GetIntegralValue and GetFloatingValue widen
 * numeric codes to long or double. The configuration properties must be filled in before any
 * accessor is called, because every read and write depends on Offset, FieldType and FieldSize.
 */
using Newtonsoft.Json.Linq;
using System;
using Belrelor;
using Microsoft.OData.Edm;

namespace WebServices.Models.OData
{
    public class FixedFieldDef
    {
        #region Configuration

        public int Index { get; set; }
        /// <summary>
        /// Passed unchanged to every IMMD accessor and to both custom handlers, so it must point at
        /// the field's first byte within the record.
        /// </summary>
        public int Offset { get; set; }

        /// <summary>
        /// Only the bits kept by Format.FMT_DATA choose a case in the switches below, and any other
        /// bits are ignored.
        /// </summary>
        public int FieldType { get; set; }
        /// <summary>
        /// Used as the length for the fixed string codes 8 and 18, and shown by ToString, but
        /// ignored by the numeric and date cases.
        /// </summary>
        public int FieldSize { get; set; }

        public string FieldName { get; set; }
        public string PublicName { get; set; }

        public string ComplexType { get; set; }
        public IEdmTypeReference PublicType { get; set; }

        /// <summary>
        /// When set, GetValue, GetIntegralValue and GetFloatingValue return its result and skip the
        /// switch. The last two apply an unboxing cast, so the handler must return a boxed long or
        /// a boxed double respectively, or an InvalidCastException follows.
        /// </summary>
        public GetValueHandler CustomGetValue { get; set; }
        /// <summary>
        /// When set, SetValue hands the whole write to it, including any conversion of the JValue.
        /// </summary>
        public SetValueHandler CustomSetValue { get; set; }

        internal EdmStructuralProperty EdmStructuralProperty { get; set; }

        public override string ToString()
        {
            // For example, a field named Qty with size 4 gives "Qty (Fixed 4)".
            return String.Format("{0} (Fixed {1})", FieldName, FieldSize);
        }

        #endregion
        #region MMD

        /// <summary>
        /// Codes that no case recognises return null, so callers must handle null as well as typed
        /// values.
        /// </summary>
        public object GetValue(IMMD recordMMD)
        {
            int offset = Offset;

            if (CustomGetValue != null)
            {
                return CustomGetValue(recordMMD, offset);
            }

            UInt16 fieldType = (UInt16)(FieldType & Format.FMT_DATA);

            switch (fieldType)
            {
                // Each pair of codes shares the accessor of the same width, so 1 and 13 both read
                // through the 8-bit getter.
                case 1:
                case 13:
                    {
                        return recordMMD.GetFixedField8(offset);
                    }
                case 2:
                case 14:
                    {
                        return recordMMD.GetFixedField16(offset);
                    }
                case 3:
                case 15:
                    {
                        return recordMMD.GetFixedField32(offset);
                    }
                case 4:
                case 20:
                    {
                        return recordMMD.GetFixedField64(offset);
                    }
                case 5:
                    {
                        return recordMMD.GetFixedFieldSingle(offset);
                    }
                case 6:
                    {
                        return recordMMD.GetFixedFieldDouble(offset);
                    }
                case 8:
                    {
                        return recordMMD.GetFixedString(offset, FieldSize);
                    }
                case 10:
                    {
                        // A null result from GetFixedDate becomes default(DateTime) before the
                        // conversion to Date. Taking .Date drops any time of day.
                        return (Date)(recordMMD.GetFixedDate(offset)?.Date ?? default(DateTime));
                    }
                case 18:
                    {
                        return recordMMD.GetFixedString(offset, FieldSize);
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Numbers go through Convert.To* on the raw JValue.Value, and a JSON null becomes zero
        /// because Convert returns 0 for null. An unrecognised code falls through the switch and
        /// writes nothing, without an error.
        /// </summary>
        public void SetValue(IMMD recordMMD, JValue value)
        {
            int offset = Offset;

            if (CustomSetValue != null)
            {
                CustomSetValue(recordMMD, offset, value);
                return;
            }

            UInt16 fieldType = (UInt16)(FieldType & Format.FMT_DATA);

            switch (fieldType)
            {
                case 1:
                case 13:
                    {
                        // Convert.ToByte rounds and range-checks, so 12.6 is stored as 13, while
                        // 300 or -1 throws OverflowException. Non-numeric text throws
                        // FormatException.
                        recordMMD.PutFixedFieldU8(offset, Convert.ToByte(value.Value));
                        break;
                    }
                case 2:
                case 14:
                    {
                        recordMMD.PutFixedFieldU16(offset, Convert.ToUInt16(value.Value));
                        break;
                    }
                case 3:
                case 15:
                    {
                        // Unlike the unsigned 8- and 16-bit puts, this and the 64-bit case convert
                        // to signed integers, so their ranges are the signed ones.
                        recordMMD.PutFixedField32(offset, Convert.ToInt32(value.Value));
                        break;
                    }
                case 4:
                case 20:
                    {
                        recordMMD.PutFixedField64(offset, Convert.ToInt64(value.Value));
                        break;
                    }
                case 5:
                    {
                        recordMMD.PutFixedFieldSingle(offset, Convert.ToSingle(value.Value));
                        break;
                    }
                case 6:
                    {
                        recordMMD.PutFixedFieldDouble(offset, Convert.ToDouble(value.Value));
                        break;
                    }
                case 8:
                    {
                        recordMMD.PutFixedString(offset, FieldSize, value.Value.ToString());
                        break;
                    }
                case 10:
                    {
                        // A token already typed as a date is unboxed directly. Any other token has
                        // its text parsed by DateTime.TryParse under the current culture, and text
                        // that fails to parse raises ArgumentException.
                        if (value.Type == JTokenType.Date)
                        {
                            DateTime date = (DateTime)value.Value;
                            recordMMD.PutFixedFieldDate(offset, date);
                        }
                        else
                        if (DateTime.TryParse(value.Value.ToString(), out var date))
                        {
                            recordMMD.PutFixedFieldDate(offset, date);
                        }
                        else
                        {
                            throw new ArgumentException("Value is not a date");
                        }
                        break;
                    }
                case 18:
                    {
                        recordMMD.PutFixedString(offset, FieldSize, value.Value.ToString());
                        break;
                    }
            }
        }

        /// <summary>
        /// Gives a long for the integer codes only. Float, double, string and date codes all return
        /// 0, so a zero result cannot tell an empty field from an unsupported type.
        /// </summary>
        public long GetIntegralValue(IMMD recordMMD)
        {
            int offset = Offset;

            if (CustomGetValue != null)
            {
                return (long)CustomGetValue(recordMMD, offset);
            }

            UInt16 fieldType = (UInt16)(FieldType & Format.FMT_DATA);

            switch (fieldType)
            {
                case 1:
                case 13:
                    {
                        return recordMMD.GetFixedField8(offset);
                    }
                case 2:
                case 14:
                    {
                        return recordMMD.GetFixedField16(offset);
                    }
                case 3:
                case 15:
                    {
                        return recordMMD.GetFixedField32(offset);
                    }
                case 4:
                case 20:
                    {
                        return recordMMD.GetFixedField64(offset);
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Integer codes are widened to double, so 64-bit values beyond 2^53 can lose precision.
        /// String and date codes return 0.
        /// </summary>
        public double GetFloatingValue(IMMD recordMMD)
        {
            int offset = Offset;

            if (CustomGetValue != null)
            {
                return (double)CustomGetValue(recordMMD, offset);
            }

            UInt16 fieldType = (UInt16)(FieldType & Format.FMT_DATA);

            switch (fieldType)
            {
                case 1:
                case 13:
                    {
                        return recordMMD.GetFixedField8(offset);
                    }
                case 2:
                case 14:
                    {
                        return recordMMD.GetFixedField16(offset);
                    }
                case 3:
                case 15:
                    {
                        return recordMMD.GetFixedField32(offset);
                    }
                case 4:
                case 20:
                    {
                        return recordMMD.GetFixedField64(offset);
                    }
                case 5:
                    {
                        return recordMMD.GetFixedFieldSingle(offset);
                    }
                case 6:
                    {
                        return recordMMD.GetFixedFieldDouble(offset);
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        #endregion
    }
}
