/*
 * Maps a SALES_CONTRACT object to and from an IMMD record, one field at a time, using fixed
 * numeric field and relation indexes. The nested Fields class pairs each field's string key with
 * its record index and offers static get and set helpers for single values. Relations does the
 * same for five links, which are read and written as UInt64 values. Retrieve copies record values
 * into the item and Store copies item values back into the record. Each is limited to the keys in
 * the caller's sets unless includeAll is true. Both methods hard-code the same indexes the nested
 * classes expose, so the numbers must agree in all four places.
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping 
{
    /// <summary>
    /// Holds no state. Every member is static and works only on the IMMD record and the item passed
    /// in, so calls can be made in any order and on any number of records.
    /// </summary>
    public class SALES_CONTRACTMapping
    {
#region Fields
        /// <summary>
        /// Each field has a string key ending in Id, which Retrieve and Store match against
        /// requiredFields, and a short index used in the record calls. Three fields carry negative
        /// indexes and go through the fixed-field calls; the rest carry positive indexes 1 to 27
        /// and go through the string field calls. The get and set helpers repeat each index as a
        /// literal instead of reading the property, so renumbering a field means editing both.
        /// </summary>
        public class Fields 
        {
            /// <summary>
            /// The key string equals the property name without the Id suffix. When includeAll is
            /// false, callers must put these exact strings in requiredFields for the field to be
            /// picked up.
            /// </summary>
            public static string DateId { get { return "Date"; } }
            /// <summary>
            /// Date, Flag and NumberOfYears use -2, -4 and -6, each paired with a Size of 2. These
            /// are the only indexes this class passes to GetFixedDate, GetFixedFieldU16 and their
            /// Put counterparts.
            /// </summary>
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -4; } }
            public static short FlagSize { get { return 2; } }
            public static string NumberOfYearsId { get { return "NumberOfYears"; } }
            public static short NumberOfYears { get { return -6; } }
            public static short NumberOfYearsSize { get { return 2; } }
            public static string NumberId { get { return "Number"; } }
            /// <summary>
            /// From here on the indexes are positive and consecutive. Single-valued fields are read
            /// and written at subfield 0 of their index.
            /// </summary>
            public static short Number { get { return 1; } }
            public static string CommentsId { get { return "Comments"; } }
            public static short Comments { get { return 2; } }
            public static string CertifiedId { get { return "Certified"; } }
            public static short Certified { get { return 3; } }
            public static string QualityId { get { return "Quality"; } }
            public static short Quality { get { return 4; } }
            public static string TotalAcresId { get { return "TotalAcres"; } }
            public static short TotalAcres { get { return 5; } }
            public static string TotalQuantityId { get { return "TotalQuantity"; } }
            public static short TotalQuantity { get { return 6; } }
            public static string PurityId { get { return "Purity"; } }
            public static short Purity { get { return 7; } }
            public static string OtherCropId { get { return "OtherCrop"; } }
            public static short OtherCrop { get { return 8; } }
            public static string InertId { get { return "Inert"; } }
            public static short Inert { get { return 9; } }
            public static string WeedId { get { return "Weed"; } }
            public static short Weed { get { return 10; } }
            public static string GermId { get { return "Germ"; } }
            public static short Germ { get { return 11; } }
            public static string EndophyteId { get { return "Endophyte"; } }
            public static short Endophyte { get { return 12; } }
            public static string RestrictionsId { get { return "Restrictions"; } }
            public static short Restrictions { get { return 13; } }
            public static string PackagingId { get { return "Packaging"; } }
            public static short Packaging { get { return 14; } }
            public static string PriceId { get { return "Price"; } }
            public static short Price { get { return 15; } }
            public static string CostId { get { return "Cost"; } }
            public static short Cost { get { return 16; } }
            public static string TermsId { get { return "Terms"; } }
            public static short Terms { get { return 17; } }
            public static string FirstYearId { get { return "FirstYear"; } }
            public static short FirstYear { get { return 18; } }
            public static string RegionId { get { return "Region"; } }
            public static short Region { get { return 19; } }
            public static string UnitOfMeasureId { get { return "UnitOfMeasure"; } }
            public static short UnitOfMeasure { get { return 20; } }
            public static string BrandVnsVarietyId { get { return "BrandVnsVariety"; } }
            public static short BrandVnsVariety { get { return 21; } }
            public static string BrandNameId { get { return "BrandName"; } }
            public static short BrandName { get { return 22; } }
            public static string AnnualStatusId { get { return "AnnualStatus"; } }
            public static short AnnualStatus { get { return 23; } }
            public static string PercentOtherRyegrassId { get { return "PercentOtherRyegrass"; } }
            public static short PercentOtherRyegrass { get { return 24; } }
            public static string CoatedQuantityId { get { return "CoatedQuantity"; } }
            public static short CoatedQuantity { get { return 25; } }
            public static string PercentCoatingId { get { return "PercentCoating"; } }
            public static short PercentCoating { get { return 26; } }
            public static string DeliveryDateId { get { return "DeliveryDate"; } }
            public static short DeliveryDate { get { return 27; } }

            /// <summary>
            /// Date is the only nullable fixed field here, taken and returned as DateTime?; Flag
            /// and NumberOfYears are plain UInt16.
            /// </summary>
            public static DateTime? GetDate(IMMD recordMMD) { return recordMMD.GetFixedDate(-2); }
            public static void SetDate(IMMD recordMMD, DateTime? value) { recordMMD.PutFixedFieldDate(-2, value); }
            /// <summary>
            /// Flag and NumberOfYears are unsigned 16-bit values, so they range from 0 to 65535,
            /// and a larger int needs an explicit cast before it can be passed in.
            /// </summary>
            public static UInt16 GetFlag(IMMD recordMMD) { return recordMMD.GetFixedFieldU16(-4); }
            public static void SetFlag(IMMD recordMMD, UInt16 value) { recordMMD.PutFixedFieldU16(-4, value); }
            public static UInt16 GetNumberOfYears(IMMD recordMMD) { return recordMMD.GetFixedFieldU16(-6); }
            public static void SetNumberOfYears(IMMD recordMMD, UInt16 value) { recordMMD.PutFixedFieldU16(-6, value); }
            /// <summary>
            /// Subfield 0 is the slot that single-valued fields use. The repeating fields below
            /// never touch 0 and keep their values from subfield 1 upward.
            /// </summary>
            public static String GetNumber(IMMD recordMMD) { return recordMMD.GetFieldString(1, 0); }
            public static void SetNumber(IMMD recordMMD, String value) { recordMMD.PutField(1, 0, value); }
            /// <summary>
            /// Returns a FieldView built over field 2 as a whole rather than one string. It sits
            /// beside the indexed overload, which reads a single subfield.
            /// </summary>
            public static FieldView GetComments(IMMD recordMMD) { return FieldView.Create(recordMMD, 2); }
            /// <summary>
            /// subIndex is zero-based for callers and shifted by one for the record, so subIndex 0
            /// reads subfield 1 and subIndex 2 reads subfield 3.
            /// </summary>
            public static String GetComments(IMMD recordMMD, Int32 subIndex) { return recordMMD.GetFieldString(2, subIndex + 1); }
            /// <summary>
            /// The count comes straight from the record's SubfieldCount for field 2. The indexed
            /// overloads here do not check subIndex against it.
            /// </summary>
            public static Int32 CommentsCount(IMMD recordMMD) { return recordMMD.SubfieldCount(2); }
            /// <summary>
            /// Writes values[0] to subfield 1, values[1] to subfield 2, and so on. A null array
            /// throws on values.Length, and an empty array writes nothing.
            /// </summary>
            public static void SetComments(IMMD recordMMD, String[] values)
            {
                // Only subfields 1 to values.Length are written, and any subfield beyond that is
                // left as it was. For example, a record holding three comments still holds the
                // third after two values are set.
                for (int z = 0; z < values.Length; z++) recordMMD.PutField(2, z + 1, values[z]);
            }
            /// <summary>
            /// Overwrites one comment with no bounds check; subIndex 4 writes subfield 5.
            /// </summary>
            public static void SetComments(IMMD recordMMD, Int32 subIndex, String value) { recordMMD.PutField(2, subIndex + 1, value); }
            public static String GetCertified(IMMD recordMMD) { return recordMMD.GetFieldString(3, 0); }
            public static void SetCertified(IMMD recordMMD, String value) { recordMMD.PutField(3, 0, value); }
            public static String GetQuality(IMMD recordMMD) { return recordMMD.GetFieldString(4, 0); }
            public static void SetQuality(IMMD recordMMD, String value) { recordMMD.PutField(4, 0, value); }
            /// <summary>
            /// TotalAcres, TotalQuantity, AnnualStatus and DeliveryDate follow the same five-member
            /// pattern as Comments: a view, an indexed read, a count, an array write and an indexed
            /// write, all shifting subIndex by one.
            /// </summary>
            public static FieldView GetTotalAcres(IMMD recordMMD) { return FieldView.Create(recordMMD, 5); }
            public static String GetTotalAcres(IMMD recordMMD, Int32 subIndex) { return recordMMD.GetFieldString(5, subIndex + 1); }
            public static Int32 TotalAcresCount(IMMD recordMMD) { return recordMMD.SubfieldCount(5); }
            public static void SetTotalAcres(IMMD recordMMD, String[] values)
            {
                for (int z = 0; z < values.Length; z++) recordMMD.PutField(5, z + 1, values[z]);
            }
            public static void SetTotalAcres(IMMD recordMMD, Int32 subIndex, String value) { recordMMD.PutField(5, subIndex + 1, value); }
            public static FieldView GetTotalQuantity(IMMD recordMMD) { return FieldView.Create(recordMMD, 6); }
            public static String GetTotalQuantity(IMMD recordMMD, Int32 subIndex) { return recordMMD.GetFieldString(6, subIndex + 1); }
            public static Int32 TotalQuantityCount(IMMD recordMMD) { return recordMMD.SubfieldCount(6); }
            public static void SetTotalQuantity(IMMD recordMMD, String[] values)
            {
                for (int z = 0; z < values.Length; z++) recordMMD.PutField(6, z + 1, values[z]);
            }
            public static void SetTotalQuantity(IMMD recordMMD, Int32 subIndex, String value) { recordMMD.PutField(6, subIndex + 1, value); }
            public static String GetPurity(IMMD recordMMD) { return recordMMD.GetFieldString(7, 0); }
            public static void SetPurity(IMMD recordMMD, String value) { recordMMD.PutField(7, 0, value); }
            public static String GetOtherCrop(IMMD recordMMD) { return recordMMD.GetFieldString(8, 0); }
            public static void SetOtherCrop(IMMD recordMMD, String value) { recordMMD.PutField(8, 0, value); }
            public static String GetInert(IMMD recordMMD) { return recordMMD.GetFieldString(9, 0); }
            public static void SetInert(IMMD recordMMD, String value) { recordMMD.PutField(9, 0, value); }
            public static String GetWeed(IMMD recordMMD) { return recordMMD.GetFieldString(10, 0); }
            public static void SetWeed(IMMD recordMMD, String value) { recordMMD.PutField(10, 0, value); }
            public static String GetGerm(IMMD recordMMD) { return recordMMD.GetFieldString(11, 0); }
            public static void SetGerm(IMMD recordMMD, String value) { recordMMD.PutField(11, 0, value); }
            public static String GetEndophyte(IMMD recordMMD) { return recordMMD.GetFieldString(12, 0); }
            public static void SetEndophyte(IMMD recordMMD, String value) { recordMMD.PutField(12, 0, value); }
            public static String GetRestrictions(IMMD recordMMD) { return recordMMD.GetFieldString(13, 0); }
            public static void SetRestrictions(IMMD recordMMD, String value) { recordMMD.PutField(13, 0, value); }
            public static String GetPackaging(IMMD recordMMD) { return recordMMD.GetFieldString(14, 0); }
            public static void SetPackaging(IMMD recordMMD, String value) { recordMMD.PutField(14, 0, value); }
            public static String GetPrice(IMMD recordMMD) { return recordMMD.GetFieldString(15, 0); }
            public static void SetPrice(IMMD recordMMD, String value) { recordMMD.PutField(15, 0, value); }
            public static String GetCost(IMMD recordMMD) { return recordMMD.GetFieldString(16, 0); }
            public static void SetCost(IMMD recordMMD, String value) { recordMMD.PutField(16, 0, value); }
            public static String GetTerms(IMMD recordMMD) { return recordMMD.GetFieldString(17, 0); }
            public static void SetTerms(IMMD recordMMD, String value) { recordMMD.PutField(17, 0, value); }
            public static String GetFirstYear(IMMD recordMMD) { return recordMMD.GetFieldString(18, 0); }
            public static void SetFirstYear(IMMD recordMMD, String value) { recordMMD.PutField(18, 0, value); }
            public static String GetRegion(IMMD recordMMD) { return recordMMD.GetFieldString(19, 0); }
            public static void SetRegion(IMMD recordMMD, String value) { recordMMD.PutField(19, 0, value); }
            public static String GetUnitOfMeasure(IMMD recordMMD) { return recordMMD.GetFieldString(20, 0); }
            public static void SetUnitOfMeasure(IMMD recordMMD, String value) { recordMMD.PutField(20, 0, value); }
            public static String GetBrandVnsVariety(IMMD recordMMD) { return recordMMD.GetFieldString(21, 0); }
            public static void SetBrandVnsVariety(IMMD recordMMD, String value) { recordMMD.PutField(21, 0, value); }
            public static String GetBrandName(IMMD recordMMD) { return recordMMD.GetFieldString(22, 0); }
            public static void SetBrandName(IMMD recordMMD, String value) { recordMMD.PutField(22, 0, value); }
            /// <summary>
            /// AnnualStatus is a repeating field like Comments, so it is held as many strings
            /// rather than one. Its single subfields start at 1.
            /// </summary>
            public static FieldView GetAnnualStatus(IMMD recordMMD) { return FieldView.Create(recordMMD, 23); }
            public static String GetAnnualStatus(IMMD recordMMD, Int32 subIndex) { return recordMMD.GetFieldString(23, subIndex + 1); }
            public static Int32 AnnualStatusCount(IMMD recordMMD) { return recordMMD.SubfieldCount(23); }
            public static void SetAnnualStatus(IMMD recordMMD, String[] values)
            {
                for (int z = 0; z < values.Length; z++) recordMMD.PutField(23, z + 1, values[z]);
            }
            public static void SetAnnualStatus(IMMD recordMMD, Int32 subIndex, String value) { recordMMD.PutField(23, subIndex + 1, value); }
            public static String GetPercentOtherRyegrass(IMMD recordMMD) { return recordMMD.GetFieldString(24, 0); }
            public static void SetPercentOtherRyegrass(IMMD recordMMD, String value) { recordMMD.PutField(24, 0, value); }
            public static String GetCoatedQuantity(IMMD recordMMD) { return recordMMD.GetFieldString(25, 0); }
            public static void SetCoatedQuantity(IMMD recordMMD, String value) { recordMMD.PutField(25, 0, value); }
            public static String GetPercentCoating(IMMD recordMMD) { return recordMMD.GetFieldString(26, 0); }
            public static void SetPercentCoating(IMMD recordMMD, String value) { recordMMD.PutField(26, 0, value); }
            /// <summary>
            /// DeliveryDate is stored as repeating strings, unlike Date, which is a fixed field
            /// returned as DateTime?. No conversion between the two happens here.
            /// </summary>
            public static FieldView GetDeliveryDate(IMMD recordMMD) { return FieldView.Create(recordMMD, 27); }
            public static String GetDeliveryDate(IMMD recordMMD, Int32 subIndex) { return recordMMD.GetFieldString(27, subIndex + 1); }
            public static Int32 DeliveryDateCount(IMMD recordMMD) { return recordMMD.SubfieldCount(27); }
            public static void SetDeliveryDate(IMMD recordMMD, String[] values)
            {
                for (int z = 0; z < values.Length; z++) recordMMD.PutField(27, z + 1, values[z]);
            }
            public static void SetDeliveryDate(IMMD recordMMD, Int32 subIndex, String value) { recordMMD.PutField(27, subIndex + 1, value); }
        }
#endregion

#region Relateds
        /// <summary>
        /// Relation keys are matched against requiredRelations, not requiredFields, and indexes 1
        /// to 5 are passed to GetRelation and PutRelation. This numbering is separate from the
        /// field indexes, so Variety at relation 1 and Number at field 1 go through different
        /// calls.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// As with fields, each relation has a string key for the request set and a short
            /// index. The Get and Set helpers below repeat that index as a literal.
            /// </summary>
            public static string VarietyId { get { return "Variety"; } }
            public static Int16 Variety { get { return 1; } }
            public static string CustomerId { get { return "Customer"; } }
            public static Int16 Customer { get { return 2; } }
            public static string SoId { get { return "So"; } }
            public static Int16 So { get { return 3; } }
            public static string GrowerContractId { get { return "GrowerContract"; } }
            public static Int16 GrowerContract { get { return 4; } }
            public static string SalesmanId { get { return "Salesman"; } }
            public static Int16 Salesman { get { return 5; } }
            /// <summary>
            /// Links are exchanged as raw UInt64 values, and this class does not look up or check
            /// the linked record.
            /// </summary>
            public static UInt64 GetVariety(IMMD recordMMD) { return recordMMD.GetRelation(1); }
            public static void SetVariety(IMMD recordMMD, UInt64 value) { recordMMD.PutRelation(1, value); }
            public static UInt64 GetCustomer(IMMD recordMMD) { return recordMMD.GetRelation(2); }
            public static void SetCustomer(IMMD recordMMD, UInt64 value) { recordMMD.PutRelation(2, value); }
            public static UInt64 GetSo(IMMD recordMMD) { return recordMMD.GetRelation(3); }
            public static void SetSo(IMMD recordMMD, UInt64 value) { recordMMD.PutRelation(3, value); }
            public static UInt64 GetGrowerContract(IMMD recordMMD) { return recordMMD.GetRelation(4); }
            public static void SetGrowerContract(IMMD recordMMD, UInt64 value) { recordMMD.PutRelation(4, value); }
            public static UInt64 GetSalesman(IMMD recordMMD) { return recordMMD.GetRelation(5); }
            public static void SetSalesman(IMMD recordMMD, UInt64 value) { recordMMD.PutRelation(5, value); }
        }
#endregion
        /// <summary>
        /// Copies record values into item. When includeAll is true, every field and relation is
        /// copied and the two sets are never read, because || short-circuits. When it is false, a
        /// null set throws on its first Contains call. Properties whose key is absent are left
        /// untouched, so item keeps what it held before. For example, includeAll false with
        /// requiredFields {"Number", "Price"} and an empty requiredRelations sets only item.Number
        /// and item.Price.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, SALES_CONTRACT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fields are checked in index order, the three fixed fields first. Each check is
            // independent, so any subset of keys can be requested.
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // Uses the literal -2 rather than Fields.Date, which has the same value, so the
                // two must change together.
                item.Date = recordMMD.GetFixedDate(-2);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                item.Flag = recordMMD.GetFixedFieldU16(-4);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberOfYearsId))
            {
                // NumberOfYears is read as an unsigned 16-bit value from fixed field -6, the same
                // index Fields.GetNumberOfYears uses.
                item.NumberOfYears = recordMMD.GetFixedFieldU16(-6);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberId))
            {
                // Single-valued string fields read subfield 0, matching the get helpers in Fields.
                item.Number = recordMMD.GetFieldString(1,0);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // A fresh list replaces any list item already had, so repeated calls do not pile
                // onto old values.
                item.Comments = new List<String>();
                // The list keeps the order of the array GetSubfieldArray returns for field 2.
                item.Comments.AddRange(recordMMD.GetSubfieldArray(2));
            }
            if (includeAll || requiredFields.Contains(Fields.CertifiedId))
            {
                item.Certified = recordMMD.GetFieldString(3,0);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityId))
            {
                item.Quality = recordMMD.GetFieldString(4,0);
            }
            if (includeAll || requiredFields.Contains(Fields.TotalAcresId))
            {
                // TotalAcres, like the other repeating fields, is rebuilt from the record's
                // subfield array each time it is requested.
                item.TotalAcres = new List<String>();
                item.TotalAcres.AddRange(recordMMD.GetSubfieldArray(5));
            }
            if (includeAll || requiredFields.Contains(Fields.TotalQuantityId))
            {
                item.TotalQuantity = new List<String>();
                item.TotalQuantity.AddRange(recordMMD.GetSubfieldArray(6));
            }
            if (includeAll || requiredFields.Contains(Fields.PurityId))
            {
                item.Purity = recordMMD.GetFieldString(7,0);
            }
            if (includeAll || requiredFields.Contains(Fields.OtherCropId))
            {
                item.OtherCrop = recordMMD.GetFieldString(8,0);
            }
            if (includeAll || requiredFields.Contains(Fields.InertId))
            {
                item.Inert = recordMMD.GetFieldString(9,0);
            }
            if (includeAll || requiredFields.Contains(Fields.WeedId))
            {
                item.Weed = recordMMD.GetFieldString(10,0);
            }
            if (includeAll || requiredFields.Contains(Fields.GermId))
            {
                item.Germ = recordMMD.GetFieldString(11,0);
            }
            if (includeAll || requiredFields.Contains(Fields.EndophyteId))
            {
                item.Endophyte = recordMMD.GetFieldString(12,0);
            }
            if (includeAll || requiredFields.Contains(Fields.RestrictionsId))
            {
                item.Restrictions = recordMMD.GetFieldString(13,0);
            }
            if (includeAll || requiredFields.Contains(Fields.PackagingId))
            {
                item.Packaging = recordMMD.GetFieldString(14,0);
            }
            if (includeAll || requiredFields.Contains(Fields.PriceId))
            {
                item.Price = recordMMD.GetFieldString(15,0);
            }
            if (includeAll || requiredFields.Contains(Fields.CostId))
            {
                item.Cost = recordMMD.GetFieldString(16,0);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                item.Terms = recordMMD.GetFieldString(17,0);
            }
            if (includeAll || requiredFields.Contains(Fields.FirstYearId))
            {
                item.FirstYear = recordMMD.GetFieldString(18,0);
            }
            if (includeAll || requiredFields.Contains(Fields.RegionId))
            {
                item.Region = recordMMD.GetFieldString(19,0);
            }
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
            {
                item.UnitOfMeasure = recordMMD.GetFieldString(20,0);
            }
            if (includeAll || requiredFields.Contains(Fields.BrandVnsVarietyId))
            {
                item.BrandVnsVariety = recordMMD.GetFieldString(21,0);
            }
            if (includeAll || requiredFields.Contains(Fields.BrandNameId))
            {
                item.BrandName = recordMMD.GetFieldString(22,0);
            }
            if (includeAll || requiredFields.Contains(Fields.AnnualStatusId))
            {
                item.AnnualStatus = new List<String>();
                item.AnnualStatus.AddRange(recordMMD.GetSubfieldArray(23));
            }
            if (includeAll || requiredFields.Contains(Fields.PercentOtherRyegrassId))
            {
                item.PercentOtherRyegrass = recordMMD.GetFieldString(24,0);
            }
            if (includeAll || requiredFields.Contains(Fields.CoatedQuantityId))
            {
                item.CoatedQuantity = recordMMD.GetFieldString(25,0);
            }
            if (includeAll || requiredFields.Contains(Fields.PercentCoatingId))
            {
                item.PercentCoating = recordMMD.GetFieldString(26,0);
            }
            if (includeAll || requiredFields.Contains(Fields.DeliveryDateId))
            {
                // DeliveryDate comes back as a list of strings, and no date parsing happens here.
                item.DeliveryDate = new List<String>();
                item.DeliveryDate.AddRange(recordMMD.GetSubfieldArray(27));
            }
            // Relations are filtered by the second set, so a relation key put in requiredFields
            // has no effect on them.
            if (includeAll || requiredRelations.Contains(Relations.VarietyId))
            {
                item.Variety = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                item.Customer = recordMMD.GetRelation(2);
            }
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                item.So = recordMMD.GetRelation(3);
            }
            if (includeAll || requiredRelations.Contains(Relations.GrowerContractId))
            {
                item.GrowerContract = recordMMD.GetRelation(4);
            }
            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                // This is the last step; nothing is returned, and the item passed in carries the
                // result.
                item.Salesman = recordMMD.GetRelation(5);
            }
        }

        /// <summary>
        /// Works like Retrieve in the opposite direction, with the same filtering. With includeAll,
        /// everything is written and the sets are never read. Otherwise only listed keys are
        /// written, and all other record values stay as stored.
        /// </summary>
        public static void Store(IMMD recordMMD, SALES_CONTRACT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
            // item.Date is passed as it is, so a null Date reaches PutFixedFieldDate unchanged.
            recordMMD.PutFixedFieldDate(-2,item.Date);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
            recordMMD.PutFixedFieldU16(-4,item.Flag);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberOfYearsId))
            {
            recordMMD.PutFixedFieldU16(-6,item.NumberOfYears);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberId))
            {
            // Single-valued strings are passed through without a null check. The repeating fields,
            // by contrast, are skipped entirely when their list is null.
            recordMMD.PutField(1,0,item.Number);
            }
            // Because of the null check, a requested but null Comments list writes nothing and
            // leaves the record's comments untouched.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; i++)
                {
                    // List element i goes to subfield i+1, matching SetComments. Like that method,
                    // it writes only as many subfields as the list holds and does not clear extra
                    // ones already in the record.
                    recordMMD.PutField(2,i+1,item.Comments[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.CertifiedId))
            {
            recordMMD.PutField(3,0,item.Certified);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityId))
            {
            recordMMD.PutField(4,0,item.Quality);
            }
            if ((includeAll || requiredFields.Contains(Fields.TotalAcresId)) && item.TotalAcres != null)
            {
                for (int i = 0; i < item.TotalAcres.Count; i++)
                {
                    recordMMD.PutField(5,i+1,item.TotalAcres[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.TotalQuantityId)) && item.TotalQuantity != null)
            {
                for (int i = 0; i < item.TotalQuantity.Count; i++)
                {
                    recordMMD.PutField(6,i+1,item.TotalQuantity[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityId))
            {
            recordMMD.PutField(7,0,item.Purity);
            }
            if (includeAll || requiredFields.Contains(Fields.OtherCropId))
            {
            recordMMD.PutField(8,0,item.OtherCrop);
            }
            if (includeAll || requiredFields.Contains(Fields.InertId))
            {
            recordMMD.PutField(9,0,item.Inert);
            }
            if (includeAll || requiredFields.Contains(Fields.WeedId))
            {
            recordMMD.PutField(10,0,item.Weed);
            }
            if (includeAll || requiredFields.Contains(Fields.GermId))
            {
            recordMMD.PutField(11,0,item.Germ);
            }
            if (includeAll || requiredFields.Contains(Fields.EndophyteId))
            {
            recordMMD.PutField(12,0,item.Endophyte);
            }
            if (includeAll || requiredFields.Contains(Fields.RestrictionsId))
            {
            recordMMD.PutField(13,0,item.Restrictions);
            }
            if (includeAll || requiredFields.Contains(Fields.PackagingId))
            {
            recordMMD.PutField(14,0,item.Packaging);
            }
            if (includeAll || requiredFields.Contains(Fields.PriceId))
            {
            recordMMD.PutField(15,0,item.Price);
            }
            if (includeAll || requiredFields.Contains(Fields.CostId))
            {
            recordMMD.PutField(16,0,item.Cost);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
            recordMMD.PutField(17,0,item.Terms);
            }
            if (includeAll || requiredFields.Contains(Fields.FirstYearId))
            {
            recordMMD.PutField(18,0,item.FirstYear);
            }
            if (includeAll || requiredFields.Contains(Fields.RegionId))
            {
            recordMMD.PutField(19,0,item.Region);
            }
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
            {
            recordMMD.PutField(20,0,item.UnitOfMeasure);
            }
            if (includeAll || requiredFields.Contains(Fields.BrandVnsVarietyId))
            {
            recordMMD.PutField(21,0,item.BrandVnsVariety);
            }
            if (includeAll || requiredFields.Contains(Fields.BrandNameId))
            {
            recordMMD.PutField(22,0,item.BrandName);
            }
            // Uses the same guard as Comments: a null AnnualStatus list skips field 23 entirely,
            // and an empty list writes nothing either.
            if ((includeAll || requiredFields.Contains(Fields.AnnualStatusId)) && item.AnnualStatus != null)
            {
                for (int i = 0; i < item.AnnualStatus.Count; i++)
                {
                    recordMMD.PutField(23,i+1,item.AnnualStatus[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PercentOtherRyegrassId))
            {
            recordMMD.PutField(24,0,item.PercentOtherRyegrass);
            }
            if (includeAll || requiredFields.Contains(Fields.CoatedQuantityId))
            {
            recordMMD.PutField(25,0,item.CoatedQuantity);
            }
            if (includeAll || requiredFields.Contains(Fields.PercentCoatingId))
            {
            recordMMD.PutField(26,0,item.PercentCoating);
            }
            // DeliveryDate strings are written unchanged, so each string is stored exactly as
            // given, at subfield i+1 for list element i.
            if ((includeAll || requiredFields.Contains(Fields.DeliveryDateId)) && item.DeliveryDate != null)
            {
                for (int i = 0; i < item.DeliveryDate.Count; i++)
                {
                    recordMMD.PutField(27,i+1,item.DeliveryDate[i]);
                }
            }
            // Relations are written after all fields, in index order 1 to 5. Each requested
            // relation writes the item's current value.
            if (includeAll || requiredRelations.Contains(Relations.VarietyId))
            {
                recordMMD.PutRelation(1, item.Variety);
            }
            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                recordMMD.PutRelation(2, item.Customer);
            }
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                recordMMD.PutRelation(3, item.So);
            }
            if (includeAll || requiredRelations.Contains(Relations.GrowerContractId))
            {
                recordMMD.PutRelation(4, item.GrowerContract);
            }
            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                // Store returns nothing; all of its effects are the Put calls made on recordMMD.
                recordMMD.PutRelation(5, item.Salesman);
            }
        }
    }
    }
