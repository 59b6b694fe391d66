/*
 * Maps one local sales tax record between a record accessor (IMMD) and the LOCAL_SALES_TAX model,
 * copying only the values a caller asks for. Retrieve reads from the record into the model and
 * Store writes from the model into the record. Both use the same selection test: the includeAll
 * flag, or a field or relation name found in the caller's name sets. The nested Fields and
 * Relations classes hold the name, position and size of each value. They also offer static getters
 * and setters that read or write one value straight from a record, without building a model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belrelor;

namespace WebServices.Models.Mapping
{
	/// <summary>
	/// The class is stateless and has only static members, so it can be called from anywhere
	/// without an instance; the record accessor and the model are both supplied by the caller on
	/// each call.
	/// </summary>
	public class LOCAL_SALES_TAXMapping
	{
		/// <summary>
		/// Copies selected record values into item and leaves every unselected property of item
		/// unchanged. A partial retrieve therefore keeps whatever values item already had for the
		/// skipped fields and relations.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, Models.LOCAL_SALES_TAX item, bool includeAll, ISet<String> requiredFields, ISet<String> requiredRelations)
		{
			// The || short-circuits, so when includeAll is true neither requiredFields nor
			// requiredRelations is read and either may be null. When includeAll is false, a null
			// set makes Contains throw on the first test.
			if (includeAll || requiredFields.Contains(Fields.StateCodeId)) { item.StateCode = recordMMD.GetFixedFieldU16(-2); }
			if (includeAll || requiredFields.Contains(Fields.GeoCodeId)) { item.GeoCode = recordMMD.GetFixedFieldU16(-4); }
			// From here the fixed fields are 32-bit, so each offset moves by 4 instead of 2: -4
			// for GeoCode, then -8, -12 and so on.
			if (includeAll || requiredFields.Contains(Fields.CitySalesTaxRateId)) { item.CitySalesTaxRate = recordMMD.GetFixedFieldU32(-8); }
			if (includeAll || requiredFields.Contains(Fields.CityTransitSalesTaxRateId)) { item.CityTransitSalesTaxRate = recordMMD.GetFixedFieldU32(-12); }
			if (includeAll || requiredFields.Contains(Fields.CityUseTaxRateId)) { item.CityUseTaxRate = recordMMD.GetFixedFieldU32(-16); }
			if (includeAll || requiredFields.Contains(Fields.CityTransitUseTaxRateId)) { item.CityTransitUseTaxRate = recordMMD.GetFixedFieldU32(-20); }
			if (includeAll || requiredFields.Contains(Fields.CountySalesTaxRateId)) { item.CountySalesTaxRate = recordMMD.GetFixedFieldU32(-24); }
			if (includeAll || requiredFields.Contains(Fields.CountyTransitSalesTaxRateId)) { item.CountyTransitSalesTaxRate = recordMMD.GetFixedFieldU32(-28); }
			if (includeAll || requiredFields.Contains(Fields.CountyUseTaxRateId)) { item.CountyUseTaxRate = recordMMD.GetFixedFieldU32(-32); }
			if (includeAll || requiredFields.Contains(Fields.CountyTransitUseTaxRateId)) { item.CountyTransitUseTaxRate = recordMMD.GetFixedFieldU32(-36); }
			if (includeAll || requiredFields.Contains(Fields.CombinedSalesTaxRateId)) { item.CombinedSalesTaxRate = recordMMD.GetFixedFieldU32(-40); }
			if (includeAll || requiredFields.Contains(Fields.CombinedUseTaxRateId)) { item.CombinedUseTaxRate = recordMMD.GetFixedFieldU32(-44); }
			// Flag is the last fixed field. At -48 it closes a fixed block of 2+2+11×4 = 48 bytes,
			// matching the sum of the Size properties in Fields.
			if (includeAll || requiredFields.Contains(Fields.FlagId)) { item.Flag = recordMMD.GetFixedFieldU32(-48); }
			// Variable-length text fields are addressed by a positive field number (1 to 10) and a
			// second argument that is always 0 in this class, rather than by a byte offset. Each
			// is read as a string.
			if (includeAll || requiredFields.Contains(Fields.ZipCodeId)) { item.ZipCode = recordMMD.GetFieldString(1, 0); }
			if (includeAll || requiredFields.Contains(Fields.CityId)) { item.City = recordMMD.GetFieldString(2, 0); }
			if (includeAll || requiredFields.Contains(Fields.CountyId)) { item.County = recordMMD.GetFieldString(3, 0); }
			if (includeAll || requiredFields.Contains(Fields.PostalCodeId)) { item.PostalCode = recordMMD.GetFieldString(4, 0); }
			if (includeAll || requiredFields.Contains(Fields.CityAdministrationCodeId)) { item.CityAdministrationCode = recordMMD.GetFieldString(5, 0); }
			if (includeAll || requiredFields.Contains(Fields.CountyAdministrationCodeId)) { item.CountyAdministrationCode = recordMMD.GetFieldString(6, 0); }
			if (includeAll || requiredFields.Contains(Fields.CountyCodeId)) { item.CountyCode = recordMMD.GetFieldString(7, 0); }
			if (includeAll || requiredFields.Contains(Fields.StartingPlus4Id)) { item.StartingPlus4 = recordMMD.GetFieldString(8, 0); }
			if (includeAll || requiredFields.Contains(Fields.EndingPlus4Id)) { item.EndingPlus4 = recordMMD.GetFieldString(9, 0); }
			if (includeAll || requiredFields.Contains(Fields.DistrictCodeId)) { item.DistrictCode = recordMMD.GetFieldString(10, 0); }
			// Relations are selected through requiredRelations, not requiredFields, so a name must
			// be placed in the matching set. For example, putting "StateSalesTax" into
			// requiredFields selects nothing.
			if (includeAll || requiredRelations.Contains(Relations.StateSalesTaxId)) { item.StateSalesTax = recordMMD.GetRelation(1); }
			if (includeAll || requiredRelations.Contains(Relations.GlId)) { item.Gl = recordMMD.GetRelation(2); }
		}

		/// <summary>
		/// Mirror of Retrieve: it uses the same selection test and the same offsets, field numbers
		/// and relation numbers, but writes the item's values into the record. Unselected record
		/// values are left as they were, which lets a caller update only the named fields.
		/// </summary>
		public static void Store(IMMD recordMMD, Models.LOCAL_SALES_TAX item, bool includeAll, ISet<String> requiredFields, ISet<String> requiredRelations)
		{
			// The numbers passed here and in Retrieve are literals that repeat the Fields and
			// Relations constants. A layout change has to be made in all three places, or reads
			// and writes will use different positions.
			if(includeAll || requiredFields.Contains(Fields.StateCodeId)) { recordMMD.PutFixedFieldU16(-2, item.StateCode); }
			if(includeAll || requiredFields.Contains(Fields.GeoCodeId)) { recordMMD.PutFixedFieldU16(-4, item.GeoCode); }
			if(includeAll || requiredFields.Contains(Fields.CitySalesTaxRateId)) { recordMMD.PutFixedFieldU32(-8, item.CitySalesTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CityTransitSalesTaxRateId)) { recordMMD.PutFixedFieldU32(-12, item.CityTransitSalesTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CityUseTaxRateId)) { recordMMD.PutFixedFieldU32(-16, item.CityUseTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CityTransitUseTaxRateId)) { recordMMD.PutFixedFieldU32(-20, item.CityTransitUseTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CountySalesTaxRateId)) { recordMMD.PutFixedFieldU32(-24, item.CountySalesTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CountyTransitSalesTaxRateId)) { recordMMD.PutFixedFieldU32(-28, item.CountyTransitSalesTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CountyUseTaxRateId)) { recordMMD.PutFixedFieldU32(-32, item.CountyUseTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CountyTransitUseTaxRateId)) { recordMMD.PutFixedFieldU32(-36, item.CountyTransitUseTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CombinedSalesTaxRateId)) { recordMMD.PutFixedFieldU32(-40, item.CombinedSalesTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.CombinedUseTaxRateId)) { recordMMD.PutFixedFieldU32(-44, item.CombinedUseTaxRate); }
			if(includeAll || requiredFields.Contains(Fields.FlagId)) { recordMMD.PutFixedFieldU32(-48, item.Flag); }
			// String fields are written with PutField by field number. What the record does with a
			// null or over-long string is decided by the IMMD implementation, not by this class.
			if(includeAll || requiredFields.Contains(Fields.ZipCodeId)) { recordMMD.PutField(1, 0, item.ZipCode); }
			if(includeAll || requiredFields.Contains(Fields.CityId)) { recordMMD.PutField(2, 0, item.City); }
			if(includeAll || requiredFields.Contains(Fields.CountyId)) { recordMMD.PutField(3, 0, item.County); }
			if(includeAll || requiredFields.Contains(Fields.PostalCodeId)) { recordMMD.PutField(4, 0, item.PostalCode); }
			if(includeAll || requiredFields.Contains(Fields.CityAdministrationCodeId)) { recordMMD.PutField(5, 0, item.CityAdministrationCode); }
			if(includeAll || requiredFields.Contains(Fields.CountyAdministrationCodeId)) { recordMMD.PutField(6, 0, item.CountyAdministrationCode); }
			if(includeAll || requiredFields.Contains(Fields.CountyCodeId)) { recordMMD.PutField(7, 0, item.CountyCode); }
			if(includeAll || requiredFields.Contains(Fields.StartingPlus4Id)) { recordMMD.PutField(8, 0, item.StartingPlus4); }
			if(includeAll || requiredFields.Contains(Fields.EndingPlus4Id)) { recordMMD.PutField(9, 0, item.EndingPlus4); }
			if(includeAll || requiredFields.Contains(Fields.DistrictCodeId)) { recordMMD.PutField(10, 0, item.DistrictCode); }
			// Relations are written by relation number (1 and 2), the same numbers Relations
			// exposes and Retrieve reads.
			if(includeAll || requiredRelations.Contains(Relations.StateSalesTaxId)) { recordMMD.PutRelation(1, item.StateSalesTax); }
			if(includeAll || requiredRelations.Contains(Relations.GlId)) { recordMMD.PutRelation(2, item.Gl); }
		}

		/// <summary>
		/// For each fixed field, Fields holds three properties: an Id string, a negative Int16
		/// offset and a byte Size. For each variable field it holds only an Id and a positive field
		/// number. The Id strings are the keys that Retrieve and Store look up in requiredFields,
		/// so callers must pass these exact names.
		/// </summary>
		public class Fields
		{
			public static String StateCodeId { get { return "StateCode"; } }
			/// <summary>
			/// Each fixed offset is the negative of the running total of field sizes up to and
			/// including that field. StateCode, with size 2, gives -2.
			/// </summary>
			public static Int16 StateCode { get { return -2; } }
			public static Int16 StateCodeSize { get { return 2; } }
			public static String GeoCodeId { get { return "GeoCode"; } }
			public static Int16 GeoCode { get { return -4; } }
			public static Int16 GeoCodeSize { get { return 2; } }
			public static String CitySalesTaxRateId { get { return "CitySalesTaxRate"; } }
			/// <summary>
			/// Worked example: StateCode (2) + GeoCode (2) + CitySalesTaxRate (4) = 8, so this
			/// offset is -8. The next field, CityTransitSalesTaxRate, adds 4 and sits at -12.
			/// </summary>
			public static Int16 CitySalesTaxRate { get { return -8; } }
			public static Int16 CitySalesTaxRateSize { get { return 4; } }
			public static String CityTransitSalesTaxRateId { get { return "CityTransitSalesTaxRate"; } }
			public static Int16 CityTransitSalesTaxRate { get { return -12; } }
			public static Int16 CityTransitSalesTaxRateSize { get { return 4; } }
			public static String CityUseTaxRateId { get { return "CityUseTaxRate"; } }
			public static Int16 CityUseTaxRate { get { return -16; } }
			public static Int16 CityUseTaxRateSize { get { return 4; } }
			public static String CityTransitUseTaxRateId { get { return "CityTransitUseTaxRate"; } }
			public static Int16 CityTransitUseTaxRate { get { return -20; } }
			public static Int16 CityTransitUseTaxRateSize { get { return 4; } }
			public static String CountySalesTaxRateId { get { return "CountySalesTaxRate"; } }
			public static Int16 CountySalesTaxRate { get { return -24; } }
			public static Int16 CountySalesTaxRateSize { get { return 4; } }
			public static String CountyTransitSalesTaxRateId { get { return "CountyTransitSalesTaxRate"; } }
			public static Int16 CountyTransitSalesTaxRate { get { return -28; } }
			public static Int16 CountyTransitSalesTaxRateSize { get { return 4; } }
			public static String CountyUseTaxRateId { get { return "CountyUseTaxRate"; } }
			public static Int16 CountyUseTaxRate { get { return -32; } }
			public static Int16 CountyUseTaxRateSize { get { return 4; } }
			public static String CountyTransitUseTaxRateId { get { return "CountyTransitUseTaxRate"; } }
			public static Int16 CountyTransitUseTaxRate { get { return -36; } }
			public static Int16 CountyTransitUseTaxRateSize { get { return 4; } }
			public static String CombinedSalesTaxRateId { get { return "CombinedSalesTaxRate"; } }
			public static Int16 CombinedSalesTaxRate { get { return -40; } }
			public static Int16 CombinedSalesTaxRateSize { get { return 4; } }
			public static String CombinedUseTaxRateId { get { return "CombinedUseTaxRate"; } }
			public static Int16 CombinedUseTaxRate { get { return -44; } }
			public static Int16 CombinedUseTaxRateSize { get { return 4; } }
			public static String FlagId { get { return "Flag"; } }
			/// <summary>
			/// Running total reaches 48: 2 + 2 + 11 four-byte fields × 4 = 48.
			/// </summary>
			public static Int16 Flag { get { return -48; } }
			public static Int16 FlagSize { get { return 4; } }
			public static String ZipCodeId { get { return "ZipCode"; } }
			/// <summary>
			/// Variable fields have no Size property because their length is not fixed. They are
			/// numbered in order from 1, and that number is the first argument given to
			/// GetFieldString and PutField.
			/// </summary>
			public static Int16 ZipCode { get { return 1; } }
			public static String CityId { get { return "City"; } }
			public static Int16 City { get { return 2; } }
			public static String CountyId { get { return "County"; } }
			public static Int16 County { get { return 3; } }
			public static String PostalCodeId { get { return "PostalCode"; } }
			public static Int16 PostalCode { get { return 4; } }
			public static String CityAdministrationCodeId { get { return "CityAdministrationCode"; } }
			public static Int16 CityAdministrationCode { get { return 5; } }
			public static String CountyAdministrationCodeId { get { return "CountyAdministrationCode"; } }
			public static Int16 CountyAdministrationCode { get { return 6; } }
			public static String CountyCodeId { get { return "CountyCode"; } }
			public static Int16 CountyCode { get { return 7; } }
			public static String StartingPlus4Id { get { return "StartingPlus4"; } }
			public static Int16 StartingPlus4 { get { return 8; } }
			public static String EndingPlus4Id { get { return "EndingPlus4"; } }
			public static Int16 EndingPlus4 { get { return 9; } }
			public static String DistrictCodeId { get { return "DistrictCode"; } }
			public static Int16 DistrictCode { get { return 10; } }

			/// <summary>
			/// Each fixed-field getter and setter pair uses the same offset as its constant above.
			/// The U16 pairs take and return UInt16, and the U32 pairs take and return UInt32.
			/// These let a caller touch a single value without building a LOCAL_SALES_TAX model or
			/// a name set.
			/// </summary>
			public static UInt16 GetStateCode(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(-2);
			}

			public static void SetStateCode(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(-2, value);
			}

			public static UInt16 GetGeoCode(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(-4);
			}

			public static void SetGeoCode(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(-4, value);
			}

			public static UInt32 GetCitySalesTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-8);
			}

			public static void SetCitySalesTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-8, value);
			}

			public static UInt32 GetCityTransitSalesTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-12);
			}

			public static void SetCityTransitSalesTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-12, value);
			}

			public static UInt32 GetCityUseTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-16);
			}

			public static void SetCityUseTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-16, value);
			}

			public static UInt32 GetCityTransitUseTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-20);
			}

			public static void SetCityTransitUseTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-20, value);
			}

			public static UInt32 GetCountySalesTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-24);
			}

			public static void SetCountySalesTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-24, value);
			}

			public static UInt32 GetCountyTransitSalesTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-28);
			}

			public static void SetCountyTransitSalesTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-28, value);
			}

			public static UInt32 GetCountyUseTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-32);
			}

			public static void SetCountyUseTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-32, value);
			}

			public static UInt32 GetCountyTransitUseTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-36);
			}

			public static void SetCountyTransitUseTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-36, value);
			}

			public static UInt32 GetCombinedSalesTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-40);
			}

			public static void SetCombinedSalesTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-40, value);
			}

			public static UInt32 GetCombinedUseTaxRate(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-44);
			}

			public static void SetCombinedUseTaxRate(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-44, value);
			}

			public static UInt32 GetFlag(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-48);
			}

			public static void SetFlag(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-48, value);
			}

			/// <summary>
			/// String accessors pass field number and 0, exactly as Retrieve and Store do, so a
			/// value written through SetZipCode is the one Retrieve later returns as ZipCode.
			/// </summary>
			public static String GetZipCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(1, 0);
			}

			public static void SetZipCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(1, 0, value);
			}

			public static String GetCity(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(2, 0);
			}

			public static void SetCity(IMMD recordMMD, String value)
			{
				recordMMD.PutField(2, 0, value);
			}

			public static String GetCounty(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(3, 0);
			}

			public static void SetCounty(IMMD recordMMD, String value)
			{
				recordMMD.PutField(3, 0, value);
			}

			public static String GetPostalCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(4, 0);
			}

			public static void SetPostalCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(4, 0, value);
			}

			public static String GetCityAdministrationCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(5, 0);
			}

			public static void SetCityAdministrationCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(5, 0, value);
			}

			public static String GetCountyAdministrationCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(6, 0);
			}

			public static void SetCountyAdministrationCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(6, 0, value);
			}

			public static String GetCountyCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(7, 0);
			}

			public static void SetCountyCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(7, 0, value);
			}

			public static String GetStartingPlus4(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(8, 0);
			}

			public static void SetStartingPlus4(IMMD recordMMD, String value)
			{
				recordMMD.PutField(8, 0, value);
			}

			public static String GetEndingPlus4(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(9, 0);
			}

			public static void SetEndingPlus4(IMMD recordMMD, String value)
			{
				recordMMD.PutField(9, 0, value);
			}

			public static String GetDistrictCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(10, 0);
			}

			public static void SetDistrictCode(IMMD recordMMD, String value)
			{
				recordMMD.PutField(10, 0, value);
			}
		}

		/// <summary>
		/// Relations follows the same scheme as Fields: an Id string used as the key in
		/// requiredRelations, and an Int16 relation number passed to GetRelation and PutRelation.
		/// </summary>
		public class Relations
		{
			public static String StateSalesTaxId { get { return "StateSalesTax"; } }
			public static Int16 StateSalesTax { get { return 1; } }
			public static String GlId { get { return "Gl"; } }
			public static Int16 Gl { get { return 2; } }

			/// <summary>
			/// Relation values are handled as UInt64 in these helpers, so a value read here can be
			/// passed unchanged to the matching setter.
			/// </summary>
			public static UInt64 GetStateSalesTax(IMMD recordMMD)
			{
				return recordMMD.GetRelation(1);
			}

			public static void SetStateSalesTax(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(1, value);
			}

			public static UInt64 GetGl(IMMD recordMMD)
			{
				return recordMMD.GetRelation(2);
			}

			public static void SetGl(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(2, value);
			}
		}

	}
}
