/*
 * Describes the image record layout. FixedFields gives negative byte offsets and sizes for six
 * fixed fields and typed accessors that forward to IMMD. Fields numbers the seven variable fields,
 * and Rels numbers the single relationship. All members are static constants or one-line forwards
 * with no shared state, so they can be used in any order on any record.
 */
using System;

namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of image file.
    /// </summary>
    public class ImageFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// The fixed fields pack downward with no gaps, each offset being the previous one
            /// minus the field's size: Date -2 (2 bytes), Time -4 (2), ImageSize -8 (4), ImageHash
            /// -16 (8), Flag -18 (2) and ImageQuality -20 (2), for 20 bytes in all.
            /// </summary>
            public static int Date
            {
                get
                {
                    return -2;
                }
            }

            public static int DateSize
            {
                get
                {
                    return 2;
                }
            }

            public static int Time
            {
                get
                {
                    return -4;
                }
            }

            public static int TimeSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Four bytes, -8 through -5, matched by the 32-bit GetFixedField32 and PutFixedField32
            /// pair below.
            /// </summary>
            public static int ImageSize
            {
                get
                {
                    return -8;
                }
            }

            public static int ImageSizeSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Eight bytes, -16 through -9. The accessors move the value as a signed long, so a
            /// value with its top bit set comes back negative.
            /// </summary>
            public static int ImageHash
            {
                get
                {
                    return -16;
                }
            }

            public static int ImageHashSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Two bytes at -18, just below ImageHash; the flag is handled as an unsigned 16-bit
            /// value.
            /// </summary>
            public static int Flag
            {
                get
                {
                    return -18;
                }
            }

            public static int FlagSize
            {
                get
                {
                    return 2;
                }
            }

            public static int ImageQuality
            {
                get
                {
                    return -20;
                }
            }

            public static int ImageQualitySize
            {
                get
                {
                    return 2;
                }
            }


            /// <summary>
            /// The 2-byte fields Time, Flag and ImageQuality go through the U16 calls as ushort,
            /// giving a range of 0 to 65535 with no sign.
            /// </summary>
            public static ushort GetTime(IMMD record)
            {
                return record.GetFixedFieldU16(Time);
            }

            public static void SetTime(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(Time, value);
            }

            /// <summary>
            /// ImageSize is a signed int here, and nothing in this accessor rejects a negative
            /// value.
            /// </summary>
            public static int GetImageSize(IMMD record)
            {
                return record.GetFixedField32(ImageSize);
            }

            public static void SetImageSize(IMMD record, int value)
            {
                record.PutFixedField32(ImageSize, value);
            }

            public static long GetImageHash(IMMD record)
            {
                return record.GetFixedField64(ImageHash);
            }

            public static void SetImageHash(IMMD record, long value)
            {
                record.PutFixedField64(ImageHash, value);
            }

            public static ushort GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(Flag, value);
            }

            public static ushort GetImageQuality(IMMD record)
            {
                return record.GetFixedFieldU16(ImageQuality);
            }

            public static void SetImageQuality(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(ImageQuality, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable fields are numbered 1 to 7 with no gaps, in a space separate from the fixed
            /// offsets and from Rels.
            /// </summary>
            public static int Id
            {
                get
                {
                    return 1;
                }
            }

            public static int Name
            {
                get
                {
                    return 2;
                }
            }

            public static int Description
            {
                get
                {
                    return 3;
                }
            }

            public static int Type
            {
                get
                {
                    return 4;
                }
            }

            public static int WhereUsed
            {
                get
                {
                    return 5;
                }
            }

            public static int ImageFilename
            {
                get
                {
                    return 6;
                }
            }

            /// <summary>
            /// ImageData at 7 is the highest variable field number.
            /// </summary>
            public static int ImageData
            {
                get
                {
                    return 7;
                }
            }
        }

        /// <summary>
        /// Relationship of image file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Rels numbering also starts at 1, so Document and Fields.Id share the value 1 while
            /// naming different things.
            /// </summary>
            public static int Document
            {
                get
                {
                    return 1;
                }
            }
        }
    }
}
