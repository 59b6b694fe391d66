/*
 * Maps the named parts of an image record onto numeric ids of a Belrelor.IMMD record and wraps
 * each read and write in a typed static helper. Fields covers two kinds of data: fixed-size values
 * (date, time, size, hash, flag, quality) addressed by negative ids through the fixed-field calls,
 * and repeatable string fields addressed by positive ids whose entries are reached by subindex.
 * Relations does the same for repeatable ulong links. Callers pass zero-based subindexes, and
 * every subindexed helper adds one before calling the record. The classes keep no state of their
 * own, so their helpers can be called in any order.
 */
using System;
namespace WebServices.Models.Mapping
{
    public partial class IMAGEMapping
    {
        /// <summary>
        /// Each field is described by a string name property, a short id property, a size property
        /// for fixed fields, and get/set helpers that pass that id to the record. The ids are
        /// properties returning constants, so reading them has no side effects.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// The name string is the property stem without the Id suffix, while the short property
            /// with that stem holds the numeric id that is passed to the record.
            /// </summary>
            public static string DateId { get { return "Date"; } }
            /// <summary>
            /// Fixed-field ids are negative, and each one's magnitude equals the running total of
            /// the sizes declared so far: Date 2, Time 2+2=4, ImageSize 4+4=8, ImageHash 8+8=16,
            /// Flag 16+2=18, ImageQuality 18+2=20. A new fixed field of size 4 placed after
            /// ImageQuality would keep the pattern at -24.
            /// </summary>
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }
            /// <summary>
            /// Date is the only fixed field typed as a nullable DateTime, so a null from
            /// GetFixedDate passes straight to the caller, and SetDate hands a null value on to
            /// PutFixedFieldDate.
            /// </summary>
            public static DateTime? GetDate(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedDate(Date); }
            public static void SetDate(Belrelor.IMMD recordMMD, DateTime? value) { recordMMD.PutFixedFieldDate(Date, value); }
            public static string TimeId { get { return "Time"; } }
            public static short Time { get { return -4; } }
            public static short TimeSize { get { return 2; } }
            /// <summary>
            /// Time is read and written as a 16-bit unsigned value, so any value from 0 to 65535
            /// fits.
            /// </summary>
            public static UInt16 GetTime(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedFieldU16(Time); }
            public static void SetTime(Belrelor.IMMD recordMMD, UInt16 value) { recordMMD.PutFixedFieldU16(Time, value); }
            public static string ImageSizeId { get { return "ImageSize"; } }
            public static short ImageSize { get { return -8; } }
            public static short ImageSizeSize { get { return 4; } }
            public static UInt32 GetImageSize(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedFieldU32(ImageSize); }
            public static void SetImageSize(Belrelor.IMMD recordMMD, UInt32 value) { recordMMD.PutFixedFieldU32(ImageSize, value); }
            public static string ImageHashId { get { return "ImageHash"; } }
            public static short ImageHash { get { return -16; } }
            /// <summary>
            /// For the integer fields the declared size matches the width of the type the helpers
            /// use: 2 for UInt16, 4 for UInt32 and 8 for UInt64.
            /// </summary>
            public static short ImageHashSize { get { return 8; } }
            public static UInt64 GetImageHash(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedFieldU64(ImageHash); }
            public static void SetImageHash(Belrelor.IMMD recordMMD, UInt64 value) { recordMMD.PutFixedFieldU64(ImageHash, value); }
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -18; } }
            public static short FlagSize { get { return 2; } }
            public static UInt16 GetFlag(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedFieldU16(Flag); }
            public static void SetFlag(Belrelor.IMMD recordMMD, UInt16 value) { recordMMD.PutFixedFieldU16(Flag, value); }
            public static string ImageQualityId { get { return "ImageQuality"; } }
            public static short ImageQuality { get { return -20; } }
            public static short ImageQualitySize { get { return 2; } }
            public static UInt16 GetImageQuality(Belrelor.IMMD recordMMD) { return recordMMD.GetFixedFieldU16(ImageQuality); }
            public static void SetImageQuality(Belrelor.IMMD recordMMD, UInt16 value) { recordMMD.PutFixedFieldU16(ImageQuality, value); }
            public static string IdId { get { return "Id"; } }
            /// <summary>
            /// String fields use positive ids counting from 1 up to 7 for ImageData. This numbering
            /// is separate from the Relations ids, which also start at 1.
            /// </summary>
            public static short Id { get { return 1; } }
            /// <summary>
            /// This overload returns a FieldView built from the record and the field id, covering
            /// the whole field rather than one entry.
            /// </summary>
            public static FieldView GetId(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.Id); }
            /// <summary>
            /// The zero-based subIndex is shifted to the record's one-based positions:
            /// GetId(record, 0) reads position 1 and GetId(record, 2) reads position 3.
            /// </summary>
            public static string GetId(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.Id, subIndex+1); }
            /// <summary>
            /// The count comes from SubfieldCount, so the zero-based subindexes that match counted
            /// entries run from 0 to IdCount - 1.
            /// </summary>
            public static int IdCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.Id); }
            public static void SetId(Belrelor.IMMD recordMMD, string[] values)
            {
                // Writes values[i] to position i+1 in array order, so three strings fill positions
                // 1, 2 and 3. An empty array writes nothing, a null array throws
                // NullReferenceException at values.Length, and the loop makes no call for
                // positions beyond values.Length.
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.Id, index+1, values[index]);
            }
            /// <summary>
            /// Writes one entry at position subIndex+1 and makes no call for any other position.
            /// </summary>
            public static void SetId(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.Id, subIndex+1, value); }
            public static string NameId { get { return "Name"; } }
            public static short Name { get { return 2; } }
            public static FieldView GetName(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.Name); }
            public static string GetName(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.Name, subIndex+1); }
            public static int NameCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.Name); }
            public static void SetName(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.Name, index+1, values[index]);
            }
            public static void SetName(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.Name, subIndex+1, value); }
            public static string DescriptionId { get { return "Description"; } }
            public static short Description { get { return 3; } }
            public static FieldView GetDescription(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.Description); }
            public static string GetDescription(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.Description, subIndex+1); }
            public static int DescriptionCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.Description); }
            public static void SetDescription(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.Description, index+1, values[index]);
            }
            public static void SetDescription(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.Description, subIndex+1, value); }
            public static string TypeId { get { return "Type"; } }
            public static short Type { get { return 4; } }
            /// <summary>
            /// These static GetType overloads take a record argument, so they differ in signature
            /// from the parameterless instance method object.GetType.
            /// </summary>
            public static FieldView GetType(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.Type); }
            public static string GetType(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.Type, subIndex+1); }
            public static int TypeCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.Type); }
            public static void SetType(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.Type, index+1, values[index]);
            }
            public static void SetType(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.Type, subIndex+1, value); }
            public static string WhereUsedId { get { return "WhereUsed"; } }
            public static short WhereUsed { get { return 5; } }
            public static FieldView GetWhereUsed(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.WhereUsed); }
            public static string GetWhereUsed(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.WhereUsed, subIndex+1); }
            public static int WhereUsedCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.WhereUsed); }
            public static void SetWhereUsed(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.WhereUsed, index+1, values[index]);
            }
            public static void SetWhereUsed(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.WhereUsed, subIndex+1, value); }
            public static string ImageFilenameId { get { return "ImageFilename"; } }
            public static short ImageFilename { get { return 6; } }
            public static FieldView GetImageFilename(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.ImageFilename); }
            public static string GetImageFilename(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.ImageFilename, subIndex+1); }
            public static int ImageFilenameCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.ImageFilename); }
            public static void SetImageFilename(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.ImageFilename, index+1, values[index]);
            }
            public static void SetImageFilename(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.ImageFilename, subIndex+1, value); }
            public static string ImageDataId { get { return "ImageData"; } }
            public static short ImageData { get { return 7; } }
            public static FieldView GetImageData(Belrelor.IMMD recordMMD) { return FieldView.Create(recordMMD, Fields.ImageData); }
            /// <summary>
            /// ImageData is handled like the other string fields: each entry is read with
            /// GetFieldString and written with PutField, so its contents travel as strings.
            /// </summary>
            public static string GetImageData(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(Fields.ImageData, subIndex+1); }
            public static int ImageDataCount(Belrelor.IMMD recordMMD) { return recordMMD.SubfieldCount(Fields.ImageData); }
            public static void SetImageData(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutField(Fields.ImageData, index+1, values[index]);
            }
            public static void SetImageData(Belrelor.IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(Fields.ImageData, subIndex+1, value); }
        }
        /// <summary>
        /// Relations follows the same pattern as the string fields, but each entry is a UInt64 read
        /// with GetRelation, counted with RelationCount and written with PutRelation.
        /// </summary>
        public class Relations
        {
            public static string DocumentId { get { return "Document"; } }
            /// <summary>
            /// Document and Image reuse the values 1 and 2 that Fields gives to Id and Name, and
            /// the helpers keep them apart by passing relation ids only to the record's relation
            /// methods.
            /// </summary>
            public static short Document { get { return 1; } }
            public static RelationView GetDocument(Belrelor.IMMD recordMMD) { return RelationView.Create(recordMMD, Relations.Document); }
            /// <summary>
            /// As with fields, subIndex 0 maps to relation position 1, so the last subindex that
            /// matches a counted entry is DocumentCount - 1.
            /// </summary>
            public static UInt64 GetDocument(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(Relations.Document, subIndex+1); }
            public static int DocumentCount(Belrelor.IMMD recordMMD) { return recordMMD.RelationCount(Relations.Document); }
            public static void SetDocument(Belrelor.IMMD recordMMD, ulong[] values)
            {
                // Fills positions 1 through values.Length in order; an empty array makes no call,
                // and a null array throws at values.Length.
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutRelation(Relations.Document, index+1, values[index]);
            }
            public static void SetDocument(Belrelor.IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(Relations.Document, subIndex+1, value); }
            public static string ImageId { get { return "Image"; } }
            public static short Image { get { return 2; } }
            /// <summary>
            /// Returns a RelationView over the whole Image relation, built the same way as the
            /// Document view.
            /// </summary>
            public static RelationView GetImage(Belrelor.IMMD recordMMD) { return RelationView.Create(recordMMD, Relations.Image); }
            public static UInt64 GetImage(Belrelor.IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(Relations.Image, subIndex+1); }
            public static int ImageCount(Belrelor.IMMD recordMMD) { return recordMMD.RelationCount(Relations.Image); }
            public static void SetImage(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (int index = 0; index < values.Length; ++index)
                    recordMMD.PutRelation(Relations.Image, index+1, values[index]);
            }
            /// <summary>
            /// No range check is made here, so subIndex is passed to PutRelation plus one as given;
            /// for example subIndex 4 writes position 5.
            /// </summary>
            public static void SetImage(Belrelor.IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(Relations.Image, subIndex+1, value); }
        }
    }
}
