using System;
using System.Collections.Generic;
using System.Linq;

using Belrelor;

namespace WebServices.Models.Mapping
{
	/// <summary>
	/// Maps a LAND model to and from a record reached through IMMD. Fields and Relations hold the
	/// tag numbers passed to IMMD and the id strings callers use to choose which members move.
	/// </summary>
	public class LANDMapping
	{
		/// <summary>
		/// Copies the selected values from the record into item. A field is read when includeAll is
		/// true or its id string is in requiredFields. Relations use requiredRelations in the same
		/// way. Members that are not selected keep whatever item already held, so a reused item can
		/// still carry values from an earlier call. When includeAll is true the sets are never
		/// consulted and may be null. When it is false, both sets must be non-null or Contains
		/// throws.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, LAND item, Boolean includeAll, ISet<String> requiredFields, ISet<String> requiredRelations)
		{
			// The check uses the id string ("Acres"), not the numeric tag. requiredFields must
			// hold these exact strings, as compared by the set's own comparer.
			if (includeAll || requiredFields.Contains(Fields.AcresId))
			{
				// Fixed fields are value types, so a selected fixed field always overwrites
				// item.Acres, even when the record holds zero.
				item.Acres = recordMMD.GetFixedFieldU32(Fields.Acres);
			}
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
			}
			if (includeAll || requiredFields.Contains(Fields.IdNumberId))
			{
				// Each selected list member gets a fresh list, so its earlier contents are dropped
				// rather than appended to. The list holds the subfields in the order
				// GetSubfieldArray returns them. An empty array gives an empty list, not null.
				item.IdNumber = new List<String> { };
				item.IdNumber.AddRange(recordMMD.GetSubfieldArray(Fields.IdNumber));
			}
			if (includeAll || requiredFields.Contains(Fields.LocationId))
			{
				item.Location = new List<String> { };
				item.Location.AddRange(recordMMD.GetSubfieldArray(Fields.Location));
			}
			if (includeAll || requiredFields.Contains(Fields.RanchNameId))
			{
				item.RanchName = new List<String> { };
				item.RanchName.AddRange(recordMMD.GetSubfieldArray(Fields.RanchName));
			}
			if (includeAll || requiredFields.Contains(Fields.DiseaseId))
			{
				item.Disease = new List<String> { };
				item.Disease.AddRange(recordMMD.GetSubfieldArray(Fields.Disease));
			}
			if (includeAll || requiredFields.Contains(Fields.SoilTypeId))
			{
				item.SoilType = new List<String> { };
				item.SoilType.AddRange(recordMMD.GetSubfieldArray(Fields.SoilType));
			}
			if (includeAll || requiredFields.Contains(Fields.SectionId))
			{
				item.Section = new List<String> { };
				item.Section.AddRange(recordMMD.GetSubfieldArray(Fields.Section));
			}
			if (includeAll || requiredFields.Contains(Fields.TownshipId))
			{
				item.Township = new List<String> { };
				item.Township.AddRange(recordMMD.GetSubfieldArray(Fields.Township));
			}
			if (includeAll || requiredFields.Contains(Fields.RangeId))
			{
				item.Range = new List<String> { };
				item.Range.AddRange(recordMMD.GetSubfieldArray(Fields.Range));
			}
			if (includeAll || requiredFields.Contains(Fields.MapId))
			{
				item.Map = new List<String> { };
				item.Map.AddRange(recordMMD.GetSubfieldArray(Fields.Map));
			}
			if (includeAll || requiredFields.Contains(Fields.CommentsId))
			{
				item.Comments = new List<String> { };
				item.Comments.AddRange(recordMMD.GetSubfieldArray(Fields.Comments));
			}
			if (includeAll || requiredFields.Contains(Fields.NorthwestId))
			{
				item.Northwest = new List<String> { };
				item.Northwest.AddRange(recordMMD.GetSubfieldArray(Fields.Northwest));
			}
			if (includeAll || requiredFields.Contains(Fields.NorthId))
			{
				item.North = new List<String> { };
				item.North.AddRange(recordMMD.GetSubfieldArray(Fields.North));
			}
			if (includeAll || requiredFields.Contains(Fields.NortheastId))
			{
				item.Northeast = new List<String> { };
				item.Northeast.AddRange(recordMMD.GetSubfieldArray(Fields.Northeast));
			}
			if (includeAll || requiredFields.Contains(Fields.EastId))
			{
				item.East = new List<String> { };
				item.East.AddRange(recordMMD.GetSubfieldArray(Fields.East));
			}
			if (includeAll || requiredFields.Contains(Fields.SoutheastId))
			{
				item.Southeast = new List<String> { };
				item.Southeast.AddRange(recordMMD.GetSubfieldArray(Fields.Southeast));
			}
			if (includeAll || requiredFields.Contains(Fields.SouthId))
			{
				item.South = new List<String> { };
				item.South.AddRange(recordMMD.GetSubfieldArray(Fields.South));
			}
			if (includeAll || requiredFields.Contains(Fields.SouthwestId))
			{
				item.Southwest = new List<String> { };
				item.Southwest.AddRange(recordMMD.GetSubfieldArray(Fields.Southwest));
			}
			if (includeAll || requiredFields.Contains(Fields.WestId))
			{
				item.West = new List<String> { };
				item.West.AddRange(recordMMD.GetSubfieldArray(Fields.West));
			}
			if (includeAll || requiredFields.Contains(Fields.CountyId))
			{
				item.County = new List<String> { };
				item.County.AddRange(recordMMD.GetSubfieldArray(Fields.County));
			}
			if (includeAll || requiredFields.Contains(Fields.OtherLocationId))
			{
				item.OtherLocation = new List<String> { };
				item.OtherLocation.AddRange(recordMMD.GetSubfieldArray(Fields.OtherLocation));
			}
			if (includeAll || requiredFields.Contains(Fields.SiteIdId))
			{
				item.SiteId = new List<String> { };
				item.SiteId.AddRange(recordMMD.GetSubfieldArray(Fields.SiteId));
			}
			// Relations are gated by requiredRelations, not requiredFields, so putting "Crop" in
			// the field set has no effect here.
			if (includeAll || requiredRelations.Contains(Relations.CropId))
			{
				item.Crop = new List<UInt64> { };
				// Relation positions are 1-based. With a count of 3 the loop reads positions 1, 2
				// and 3. A count of zero or less leaves Crop as an empty list.
				Int32 relationCount = recordMMD.RelationCount(Relations.Crop);
				for (Int32 relationIndex = 1; relationIndex <= relationCount; relationIndex++)
				{
					item.Crop.Add(recordMMD.GetRelation(Relations.Crop, relationIndex));
				}
			}
		}

		/// <summary>
		/// Writes the selected values from item into the record, using the same selection rule as
		/// Retrieve. A list member that is null is skipped, and an empty list also writes nothing.
		/// When Crop is selected and null, Store assigns a new list to item.Crop, so this call can
		/// change item.
		/// </summary>
		public static void Store(IMMD recordMMD, LAND item, Boolean includeAll, ISet<String> requiredFields, ISet<String> requiredRelations)
		{
			if (includeAll || requiredFields.Contains(Fields.AcresId))
			{
				// A UInt32 has no null state, so an item whose Acres was never assigned writes 0
				// when Acres is selected.
				recordMMD.PutFixedFieldU32(Fields.Acres, item.Acres);
			}
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
			}
			// Both conditions must hold. A selected list that is null writes nothing and does not
			// fail.
			if ((includeAll || requiredFields.Contains(Fields.IdNumberId)) && item.IdNumber != null)
			{
				for (Int32 i = 0; i < item.IdNumber.Count; i++)
				{
					// List index i maps to record position 1 + i, so ["A", "B"] writes "A" at 1
					// and "B" at 2. This loop writes only positions 1 to Count.
					recordMMD.PutField(Fields.IdNumber, (1 + i), item.IdNumber[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.LocationId)) && item.Location != null)
			{
				for (Int32 i = 0; i < item.Location.Count; i++)
				{
					recordMMD.PutField(Fields.Location, (1 + i), item.Location[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.RanchNameId)) && item.RanchName != null)
			{
				for (Int32 i = 0; i < item.RanchName.Count; i++)
				{
					recordMMD.PutField(Fields.RanchName, (1 + i), item.RanchName[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.DiseaseId)) && item.Disease != null)
			{
				for (Int32 i = 0; i < item.Disease.Count; i++)
				{
					recordMMD.PutField(Fields.Disease, (1 + i), item.Disease[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SoilTypeId)) && item.SoilType != null)
			{
				for (Int32 i = 0; i < item.SoilType.Count; i++)
				{
					recordMMD.PutField(Fields.SoilType, (1 + i), item.SoilType[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SectionId)) && item.Section != null)
			{
				for (Int32 i = 0; i < item.Section.Count; i++)
				{
					recordMMD.PutField(Fields.Section, (1 + i), item.Section[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.TownshipId)) && item.Township != null)
			{
				for (Int32 i = 0; i < item.Township.Count; i++)
				{
					recordMMD.PutField(Fields.Township, (1 + i), item.Township[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.RangeId)) && item.Range != null)
			{
				for (Int32 i = 0; i < item.Range.Count; i++)
				{
					recordMMD.PutField(Fields.Range, (1 + i), item.Range[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.MapId)) && item.Map != null)
			{
				for (Int32 i = 0; i < item.Map.Count; i++)
				{
					recordMMD.PutField(Fields.Map, (1 + i), item.Map[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
			{
				for (Int32 i = 0; i < item.Comments.Count; i++)
				{
					recordMMD.PutField(Fields.Comments, (1 + i), item.Comments[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.NorthwestId)) && item.Northwest != null)
			{
				for (Int32 i = 0; i < item.Northwest.Count; i++)
				{
					recordMMD.PutField(Fields.Northwest, (1 + i), item.Northwest[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.NorthId)) && item.North != null)
			{
				for (Int32 i = 0; i < item.North.Count; i++)
				{
					recordMMD.PutField(Fields.North, (1 + i), item.North[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.NortheastId)) && item.Northeast != null)
			{
				for (Int32 i = 0; i < item.Northeast.Count; i++)
				{
					recordMMD.PutField(Fields.Northeast, (1 + i), item.Northeast[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.EastId)) && item.East != null)
			{
				for (Int32 i = 0; i < item.East.Count; i++)
				{
					recordMMD.PutField(Fields.East, (1 + i), item.East[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SoutheastId)) && item.Southeast != null)
			{
				for (Int32 i = 0; i < item.Southeast.Count; i++)
				{
					recordMMD.PutField(Fields.Southeast, (1 + i), item.Southeast[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SouthId)) && item.South != null)
			{
				for (Int32 i = 0; i < item.South.Count; i++)
				{
					recordMMD.PutField(Fields.South, (1 + i), item.South[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SouthwestId)) && item.Southwest != null)
			{
				for (Int32 i = 0; i < item.Southwest.Count; i++)
				{
					recordMMD.PutField(Fields.Southwest, (1 + i), item.Southwest[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.WestId)) && item.West != null)
			{
				for (Int32 i = 0; i < item.West.Count; i++)
				{
					recordMMD.PutField(Fields.West, (1 + i), item.West[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.CountyId)) && item.County != null)
			{
				for (Int32 i = 0; i < item.County.Count; i++)
				{
					recordMMD.PutField(Fields.County, (1 + i), item.County[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.OtherLocationId)) && item.OtherLocation != null)
			{
				for (Int32 i = 0; i < item.OtherLocation.Count; i++)
				{
					recordMMD.PutField(Fields.OtherLocation, (1 + i), item.OtherLocation[i]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.SiteIdId)) && item.SiteId != null)
			{
				for (Int32 i = 0; i < item.SiteId.Count; i++)
				{
					recordMMD.PutField(Fields.SiteId, (1 + i), item.SiteId[i]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.CropId))
			{
				// Unlike the string lists, a null Crop is replaced on item by an empty list, and
				// the loop then writes nothing. After Store, item.Crop is non-null whenever Crop
				// was selected.
				if (item.Crop == null)
				{
					item.Crop = new List<UInt64> { };
				}
				for (Int32 i = 0; i < item.Crop.Count; i++)
				{
					// Relation index i goes to position 1 + i, matching the 1-based reads in
					// Retrieve.
					recordMMD.PutRelation(Relations.Crop, (1 + i), item.Crop[i]);
				}
			}
		}

		///<summary> A Land addressable parcel </summary>
		public class Fields
		{
			/// <summary>
			/// Each field has an id string used for selection and a tag passed to IMMD. Fixed
			/// fields also have a size. The id strings must stay in step with what callers put into
			/// requiredFields, or a requested field is silently skipped.
			/// </summary>
			public static String AcresId
			{
				get
				{
					return "Acres";
				}
			}
			///<summary> Size of the parcel </summary>
			public static Int16 Acres
			{
				// Fixed fields use negative tags and subfields use positive ones (1 to 21), so the
				// two kinds never share a number.
				get
				{
					// Fixed Field
					return -4;
				}
			}
			/// <summary>
			/// 4 matches the UInt32 that GetFixedFieldU32 and PutFixedFieldU32 move for Acres.
			/// Changing either the size or the accessor alone puts them out of step.
			/// </summary>
			public static Int16 AcresSize
			{
				get
				{
					// Fixed Field Size
					return 4;
				}
			}

			public static String FlagId
			{
				get
				{
					return "Flag";
				}
			}
			public static Int16 Flag
			{
				get
				{
					// Fixed Field
					return -6;
				}
			}
			/// <summary>
			/// 2 matches the UInt16 moved by GetFixedFieldU16 and PutFixedFieldU16 for Flag.
			/// </summary>
			public static Int16 FlagSize
			{
				get
				{
					// Fixed Field Size
					return 2;
				}
			}

			public static String IdNumberId
			{
				get
				{
					return "IdNumber";
				}
			}
			///<summary> An identity number for the parcel </summary>
			public static Int16 IdNumber
			{
				// Subfield tags run from 1 to 21 with no gaps in this class. A new field needs an
				// unused tag, because Retrieve, Store and the accessors reach the data by tag
				// alone.
				get
				{
					return 1;
				}
			}

			public static String LocationId
			{
				get
				{
					return "Location";
				}
			}
			///<summary> A location name </summary>
			public static Int16 Location
			{
				get
				{
					return 2;
				}
			}

			public static String RanchNameId
			{
				get
				{
					return "RanchName";
				}
			}
			///<summary> Name of the ranch </summary>
			public static Int16 RanchName
			{
				get
				{
					return 3;
				}
			}

			public static String DiseaseId
			{
				get
				{
					return "Disease";
				}
			}
			public static Int16 Disease
			{
				get
				{
					return 4;
				}
			}

			public static String SoilTypeId
			{
				get
				{
					return "SoilType";
				}
			}
			///<summary> A classification of soil type </summary>
			public static Int16 SoilType
			{
				get
				{
					return 5;
				}
			}

			public static String SectionId
			{
				get
				{
					return "Section";
				}
			}
			///<summary> A survey section </summary>
			public static Int16 Section
			{
				get
				{
					return 6;
				}
			}

			public static String TownshipId
			{
				get
				{
					return "Township";
				}
			}
			///<summary> A survey township </summary>
			public static Int16 Township
			{
				get
				{
					return 7;
				}
			}

			public static String RangeId
			{
				get
				{
					return "Range";
				}
			}
			///<summary> A survey range </summary>
			public static Int16 Range
			{
				get
				{
					return 8;
				}
			}

			public static String MapId
			{
				get
				{
					return "Map";
				}
			}
			///<summary> A map location </summary>
			public static Int16 Map
			{
				get
				{
					return 9;
				}
			}

			public static String CommentsId
			{
				get
				{
					return "Comments";
				}
			}
			///<summary> Comments about a parcel </summary>
			public static Int16 Comments
			{
				get
				{
					return 10;
				}
			}

			public static String NorthwestId
			{
				get
				{
					return "Northwest";
				}
			}
			///<summary> Northwest compass location </summary>
			public static Int16 Northwest
			{
				get
				{
					return 11;
				}
			}

			public static String NorthId
			{
				get
				{
					return "North";
				}
			}
			///<summary> North compass location </summary>
			public static Int16 North
			{
				get
				{
					return 12;
				}
			}

			public static String NortheastId
			{
				get
				{
					return "Northeast";
				}
			}
			///<summary> Northeast compass location </summary>
			public static Int16 Northeast
			{
				get
				{
					return 13;
				}
			}

			public static String EastId
			{
				get
				{
					return "East";
				}
			}
			///<summary> East compass location </summary>
			public static Int16 East
			{
				get
				{
					return 14;
				}
			}

			public static String SoutheastId
			{
				get
				{
					return "Southeast";
				}
			}
			///<summary> Southeast compass location </summary>
			public static Int16 Southeast
			{
				get
				{
					return 15;
				}
			}

			public static String SouthId
			{
				get
				{
					return "South";
				}
			}
			///<summary> South compass location </summary>
			public static Int16 South
			{
				get
				{
					return 16;
				}
			}

			public static String SouthwestId
			{
				get
				{
					return "Southwest";
				}
			}
			///<summary> Southwest compass location </summary>
			public static Int16 Southwest
			{
				get
				{
					return 17;
				}
			}

			public static String WestId
			{
				get
				{
					return "West";
				}
			}
			///<summary> West compass location </summary>
			public static Int16 West
			{
				get
				{
					return 18;
				}
			}

			public static String CountyId
			{
				get
				{
					return "County";
				}
			}
			///<summary> A county location </summary>
			public static Int16 County
			{
				get
				{
					return 19;
				}
			}

			public static String OtherLocationId
			{
				get
				{
					return "OtherLocation";
				}
			}
			///<summary> Another location </summary>
			public static Int16 OtherLocation
			{
				get
				{
					return 20;
				}
			}

			public static String SiteIdId
			{
				get
				{
					return "SiteId";
				}
			}
			///<summary> A site identifier </summary>
			public static Int16 SiteId
			{
				get
				{
					return 21;
				}
			}


			/// <summary>
			/// Reads the same slot Retrieve reads for Acres. No selection check applies to these
			/// accessors.
			/// </summary>
			public static UInt32 GetAcres(IMMD recordMMD)
			{
				// Unsigned Fixed Field
				return recordMMD.GetFixedFieldU32(Fields.Acres);
			}
			public static void SetAcres(IMMD recordMMD, UInt32 value)
			{
				// Unsigned Fixed Field
				recordMMD.PutFixedFieldU32(Fields.Acres, value);
			}

			public static UInt16 GetFlag(IMMD recordMMD)
			{
				// Unsigned Fixed Field
				return recordMMD.GetFixedFieldU16(Fields.Flag);
			}
			public static void SetFlag(IMMD recordMMD, UInt16 value)
			{
				// Unsigned Fixed Field
				recordMMD.PutFixedFieldU16(Fields.Flag, value);
			}

			///<summary> Provides a list of all IdNumber subfields. </summary>
			public static FieldView GetIdNumber(IMMD recordMMD)
			{
				// The overloads in each group below take a 0-based subIndex and add 1 before
				// calling IMMD, so subIndex 0 is record position 1. Retrieve and Store also
				// address positions from 1.
				return FieldView.Create(recordMMD, Fields.IdNumber);
			}
			///<summary> Gets an IdNumber subfield at a given subIndex. </summary>
			public static string GetIdNumber(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.IdNumber, (1 + subIndex));
			}
			///<summary> Gets the total number of IdNumber subfields. </summary>
			public static Int32 IdNumberCount(IMMD recordMMD)
			{
				// Reports how many IdNumber subfields the record has. For the subIndex overloads,
				// subtract 1 from a position to get the subIndex.
				return recordMMD.SubfieldCount(Fields.IdNumber);
			}

			///<summary> Sets all new IdNumber subfield values. </summary>
			public static void SetIdNumber(IMMD recordMMD, string[] values)
			{
				// values must be non-null, since values.Length is read first. An empty array
				// writes nothing. {"A", "B", "C"} fills positions 1 to 3, and only those positions
				// are written.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.IdNumber, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing IdNumber subfield value at a given subIndex. </summary>
			public static void SetIdNumber(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.IdNumber, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Location subfields. </summary>
			public static FieldView GetLocation(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Location);
			}
			///<summary> Gets an Location subfield at a given subIndex. </summary>
			public static string GetLocation(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Location, (1 + subIndex));
			}
			///<summary> Gets the total number of Location subfields. </summary>
			public static Int32 LocationCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Location);
			}

			///<summary> Sets all new Location subfield values. </summary>
			public static void SetLocation(IMMD recordMMD, string[] values)
			{
				// Same rule as SetIdNumber: index 0 goes to position 1, an empty array writes
				// nothing, and a null array throws.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Location, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Location subfield value at a given subIndex. </summary>
			public static void SetLocation(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Location, (1 + subIndex), value);
			}

			///<summary> Provides a list of all RanchName subfields. </summary>
			public static FieldView GetRanchName(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.RanchName);
			}
			///<summary> Gets an RanchName subfield at a given subIndex. </summary>
			public static string GetRanchName(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.RanchName, (1 + subIndex));
			}
			///<summary> Gets the total number of RanchName subfields. </summary>
			public static Int32 RanchNameCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.RanchName);
			}

			///<summary> Sets all new RanchName subfield values. </summary>
			public static void SetRanchName(IMMD recordMMD, string[] values)
			{
				// RanchName values land at positions 1 to values.Length in array order.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.RanchName, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing RanchName subfield value at a given subIndex. </summary>
			public static void SetRanchName(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.RanchName, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Disease subfields. </summary>
			public static FieldView GetDisease(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Disease);
			}
			///<summary> Gets an Disease subfield at a given subIndex. </summary>
			public static string GetDisease(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Disease, (1 + subIndex));
			}
			///<summary> Gets the total number of Disease subfields. </summary>
			public static Int32 DiseaseCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Disease);
			}

			///<summary> Sets all new Disease subfield values. </summary>
			public static void SetDisease(IMMD recordMMD, string[] values)
			{
				// Disease values land at positions 1 to values.Length. A null array throws before
				// anything is written.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Disease, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Disease subfield value at a given subIndex. </summary>
			public static void SetDisease(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Disease, (1 + subIndex), value);
			}

			///<summary> Provides a list of all SoilType subfields. </summary>
			public static FieldView GetSoilType(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.SoilType);
			}
			///<summary> Gets an SoilType subfield at a given subIndex. </summary>
			public static string GetSoilType(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.SoilType, (1 + subIndex));
			}
			///<summary> Gets the total number of SoilType subfields. </summary>
			public static Int32 SoilTypeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.SoilType);
			}

			///<summary> Sets all new SoilType subfield values. </summary>
			public static void SetSoilType(IMMD recordMMD, string[] values)
			{
				// SoilType index 0 goes to position 1. An empty array leaves the record untouched
				// by this loop.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.SoilType, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing SoilType subfield value at a given subIndex. </summary>
			public static void SetSoilType(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.SoilType, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Section subfields. </summary>
			public static FieldView GetSection(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Section);
			}
			///<summary> Gets an Section subfield at a given subIndex. </summary>
			public static string GetSection(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Section, (1 + subIndex));
			}
			///<summary> Gets the total number of Section subfields. </summary>
			public static Int32 SectionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Section);
			}

			///<summary> Sets all new Section subfield values. </summary>
			public static void SetSection(IMMD recordMMD, string[] values)
			{
				// Section values land at positions 1 to values.Length in array order.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Section, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Section subfield value at a given subIndex. </summary>
			public static void SetSection(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Section, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Township subfields. </summary>
			public static FieldView GetTownship(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Township);
			}
			///<summary> Gets an Township subfield at a given subIndex. </summary>
			public static string GetTownship(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Township, (1 + subIndex));
			}
			///<summary> Gets the total number of Township subfields. </summary>
			public static Int32 TownshipCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Township);
			}

			///<summary> Sets all new Township subfield values. </summary>
			public static void SetTownship(IMMD recordMMD, string[] values)
			{
				// Township index 0 goes to position 1. A null array throws on values.Length.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Township, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Township subfield value at a given subIndex. </summary>
			public static void SetTownship(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Township, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Range subfields. </summary>
			public static FieldView GetRange(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Range);
			}
			///<summary> Gets an Range subfield at a given subIndex. </summary>
			public static string GetRange(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Range, (1 + subIndex));
			}
			///<summary> Gets the total number of Range subfields. </summary>
			public static Int32 RangeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Range);
			}

			///<summary> Sets all new Range subfield values. </summary>
			public static void SetRange(IMMD recordMMD, string[] values)
			{
				// Range values land at positions 1 to values.Length. An empty array writes
				// nothing.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Range, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Range subfield value at a given subIndex. </summary>
			public static void SetRange(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Range, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Map subfields. </summary>
			public static FieldView GetMap(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Map);
			}
			///<summary> Gets an Map subfield at a given subIndex. </summary>
			public static string GetMap(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Map, (1 + subIndex));
			}
			///<summary> Gets the total number of Map subfields. </summary>
			public static Int32 MapCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Map);
			}

			///<summary> Sets all new Map subfield values. </summary>
			public static void SetMap(IMMD recordMMD, string[] values)
			{
				// Map index 0 goes to position 1, so two values fill positions 1 and 2.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Map, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Map subfield value at a given subIndex. </summary>
			public static void SetMap(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Map, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Comments subfields. </summary>
			public static FieldView GetComments(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Comments);
			}
			///<summary> Gets an Comments subfield at a given subIndex. </summary>
			public static string GetComments(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Comments, (1 + subIndex));
			}
			///<summary> Gets the total number of Comments subfields. </summary>
			public static Int32 CommentsCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Comments);
			}

			///<summary> Sets all new Comments subfield values. </summary>
			public static void SetComments(IMMD recordMMD, string[] values)
			{
				// Comments values land at positions 1 to values.Length in array order.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Comments, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Comments subfield value at a given subIndex. </summary>
			public static void SetComments(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Comments, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Northwest subfields. </summary>
			public static FieldView GetNorthwest(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Northwest);
			}
			///<summary> Gets an Northwest subfield at a given subIndex. </summary>
			public static string GetNorthwest(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Northwest, (1 + subIndex));
			}
			///<summary> Gets the total number of Northwest subfields. </summary>
			public static Int32 NorthwestCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Northwest);
			}

			///<summary> Sets all new Northwest subfield values. </summary>
			public static void SetNorthwest(IMMD recordMMD, string[] values)
			{
				// Northwest index 0 goes to position 1. A null array throws before any write.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Northwest, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Northwest subfield value at a given subIndex. </summary>
			public static void SetNorthwest(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Northwest, (1 + subIndex), value);
			}

			///<summary> Provides a list of all North subfields. </summary>
			public static FieldView GetNorth(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.North);
			}
			///<summary> Gets an North subfield at a given subIndex. </summary>
			public static string GetNorth(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.North, (1 + subIndex));
			}
			///<summary> Gets the total number of North subfields. </summary>
			public static Int32 NorthCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.North);
			}

			///<summary> Sets all new North subfield values. </summary>
			public static void SetNorth(IMMD recordMMD, string[] values)
			{
				// North values land at positions 1 to values.Length. An empty array writes
				// nothing.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.North, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing North subfield value at a given subIndex. </summary>
			public static void SetNorth(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.North, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Northeast subfields. </summary>
			public static FieldView GetNortheast(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Northeast);
			}
			///<summary> Gets an Northeast subfield at a given subIndex. </summary>
			public static string GetNortheast(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Northeast, (1 + subIndex));
			}
			///<summary> Gets the total number of Northeast subfields. </summary>
			public static Int32 NortheastCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Northeast);
			}

			///<summary> Sets all new Northeast subfield values. </summary>
			public static void SetNortheast(IMMD recordMMD, string[] values)
			{
				// Northeast index 0 goes to position 1, matching the positions Store writes.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Northeast, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Northeast subfield value at a given subIndex. </summary>
			public static void SetNortheast(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Northeast, (1 + subIndex), value);
			}

			///<summary> Provides a list of all East subfields. </summary>
			public static FieldView GetEast(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.East);
			}
			///<summary> Gets an East subfield at a given subIndex. </summary>
			public static string GetEast(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.East, (1 + subIndex));
			}
			///<summary> Gets the total number of East subfields. </summary>
			public static Int32 EastCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.East);
			}

			///<summary> Sets all new East subfield values. </summary>
			public static void SetEast(IMMD recordMMD, string[] values)
			{
				// East values land at positions 1 to values.Length in array order.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.East, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing East subfield value at a given subIndex. </summary>
			public static void SetEast(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.East, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Southeast subfields. </summary>
			public static FieldView GetSoutheast(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Southeast);
			}
			///<summary> Gets an Southeast subfield at a given subIndex. </summary>
			public static string GetSoutheast(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Southeast, (1 + subIndex));
			}
			///<summary> Gets the total number of Southeast subfields. </summary>
			public static Int32 SoutheastCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Southeast);
			}

			///<summary> Sets all new Southeast subfield values. </summary>
			public static void SetSoutheast(IMMD recordMMD, string[] values)
			{
				// Southeast index 0 goes to position 1. A null array throws on values.Length.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Southeast, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Southeast subfield value at a given subIndex. </summary>
			public static void SetSoutheast(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Southeast, (1 + subIndex), value);
			}

			///<summary> Provides a list of all South subfields. </summary>
			public static FieldView GetSouth(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.South);
			}
			///<summary> Gets an South subfield at a given subIndex. </summary>
			public static string GetSouth(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.South, (1 + subIndex));
			}
			///<summary> Gets the total number of South subfields. </summary>
			public static Int32 SouthCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.South);
			}

			///<summary> Sets all new South subfield values. </summary>
			public static void SetSouth(IMMD recordMMD, string[] values)
			{
				// South values land at positions 1 to values.Length. An empty array writes
				// nothing.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.South, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing South subfield value at a given subIndex. </summary>
			public static void SetSouth(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.South, (1 + subIndex), value);
			}

			///<summary> Provides a list of all Southwest subfields. </summary>
			public static FieldView GetSouthwest(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Southwest);
			}
			///<summary> Gets an Southwest subfield at a given subIndex. </summary>
			public static string GetSouthwest(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.Southwest, (1 + subIndex));
			}
			///<summary> Gets the total number of Southwest subfields. </summary>
			public static Int32 SouthwestCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Southwest);
			}

			///<summary> Sets all new Southwest subfield values. </summary>
			public static void SetSouthwest(IMMD recordMMD, string[] values)
			{
				// Southwest index 0 goes to position 1, so three values fill positions 1 to 3.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.Southwest, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing Southwest subfield value at a given subIndex. </summary>
			public static void SetSouthwest(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.Southwest, (1 + subIndex), value);
			}

			///<summary> Provides a list of all West subfields. </summary>
			public static FieldView GetWest(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.West);
			}
			///<summary> Gets an West subfield at a given subIndex. </summary>
			public static string GetWest(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.West, (1 + subIndex));
			}
			///<summary> Gets the total number of West subfields. </summary>
			public static Int32 WestCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.West);
			}

			///<summary> Sets all new West subfield values. </summary>
			public static void SetWest(IMMD recordMMD, string[] values)
			{
				// West values land at positions 1 to values.Length in array order.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.West, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing West subfield value at a given subIndex. </summary>
			public static void SetWest(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.West, (1 + subIndex), value);
			}

			///<summary> Provides a list of all County subfields. </summary>
			public static FieldView GetCounty(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.County);
			}
			///<summary> Gets an County subfield at a given subIndex. </summary>
			public static string GetCounty(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.County, (1 + subIndex));
			}
			///<summary> Gets the total number of County subfields. </summary>
			public static Int32 CountyCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.County);
			}

			///<summary> Sets all new County subfield values. </summary>
			public static void SetCounty(IMMD recordMMD, string[] values)
			{
				// County index 0 goes to position 1. A null array throws before any write.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.County, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing County subfield value at a given subIndex. </summary>
			public static void SetCounty(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.County, (1 + subIndex), value);
			}

			///<summary> Provides a list of all OtherLocation subfields. </summary>
			public static FieldView GetOtherLocation(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.OtherLocation);
			}
			///<summary> Gets an OtherLocation subfield at a given subIndex. </summary>
			public static string GetOtherLocation(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.OtherLocation, (1 + subIndex));
			}
			///<summary> Gets the total number of OtherLocation subfields. </summary>
			public static Int32 OtherLocationCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.OtherLocation);
			}

			///<summary> Sets all new OtherLocation subfield values. </summary>
			public static void SetOtherLocation(IMMD recordMMD, string[] values)
			{
				// OtherLocation values land at positions 1 to values.Length. An empty array writes
				// nothing.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.OtherLocation, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing OtherLocation subfield value at a given subIndex. </summary>
			public static void SetOtherLocation(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.OtherLocation, (1 + subIndex), value);
			}

			///<summary> Provides a list of all SiteId subfields. </summary>
			public static FieldView GetSiteId(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.SiteId);
			}
			///<summary> Gets an SiteId subfield at a given subIndex. </summary>
			public static string GetSiteId(IMMD recordMMD, Int32 subIndex)
			{
				// String Field
				return recordMMD.GetFieldString(Fields.SiteId, (1 + subIndex));
			}
			///<summary> Gets the total number of SiteId subfields. </summary>
			public static Int32 SiteIdCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.SiteId);
			}

			///<summary> Sets all new SiteId subfield values. </summary>
			public static void SetSiteId(IMMD recordMMD, string[] values)
			{
				// SiteId index 0 goes to position 1, matching the positions Store writes for
				// item.SiteId.
				for (int subIndex = 0; subIndex < values.Length; subIndex++)
				{
					// String Field
					recordMMD.PutField(Fields.SiteId, (1 + subIndex), values[subIndex]);
				}
			}
			///<summary> Sets an existing SiteId subfield value at a given subIndex. </summary>
			public static void SetSiteId(IMMD recordMMD, Int32 subIndex, string value)
			{
				// String Field
				recordMMD.PutField(Fields.SiteId, (1 + subIndex), value);
			}
		}

		///<summary> A Land addressable parcel </summary>
		public class Relations
		{
			/// <summary>
			/// Relation ids and tags are kept apart from Fields. Crop's tag 1 is the same number as
			/// the IdNumber tag, and the two stay distinct only because relations go through
			/// GetRelation, PutRelation and RelationCount. The id string must match what callers
			/// put into requiredRelations.
			/// </summary>
			public static String CropId
			{
				get
				{
					return "Crop";
				}
			}
			///<summary> A set of crops </summary>
			public static Int16 Crop
			{
				get
				{
					return 1;
				}
			}

			///<summary> Provides a list of all Crop relations. </summary>
			public static RelationView GetCrop(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Crop);
			}
			///<summary>Gets a Crop relation at a given index. </summary>
			public static UInt64 GetCrop(IMMD recordMMD, Int32 subIndex)
			{
				// Inside this class Crop means the Relations.Crop tag, not item.Crop. A 0-based
				// subIndex becomes position 1 + subIndex.
				return recordMMD.GetRelation(Crop, (1 + subIndex));
			}
			///<summary> Gets the total number of Crop relations. </summary>
			public static Int32 CropCount(IMMD recordMMD)
			{
				// This is the same count Retrieve uses as the upper bound of its 1-based loop.
				return recordMMD.RelationCount(Relations.Crop);
			}

			///<summary> Sets all new Crop relations. </summary>
			public static void SetCrop(IMMD recordMMD, UInt64[] values)
			{
				// values must be non-null. Index 0 goes to position 1, so {7, 9} writes 7 at
				// position 1 and 9 at position 2. An empty array writes nothing.
				for (int relationIndex = 0; relationIndex < values.Length; relationIndex++)
				{
					recordMMD.PutRelation(Crop, (1 + relationIndex), values[relationIndex]);
				}
			}
			///<summary> Sets an new Crop relations at a given index.  </summary>
			public static void SetCrop(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				// Writes a single position, and subIndex 0 is position 1.
				recordMMD.PutRelation(Crop, (1 + subIndex), value);
			}
		}
	}
}
