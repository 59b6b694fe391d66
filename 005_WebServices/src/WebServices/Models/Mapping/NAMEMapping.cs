/*
 * Copies data in both directions between a record reached through Belrelor.IMMD and a NAME model
 * object. Retrieve reads into the object and Store writes it back. Both walk every field and
 * relation in the same fixed order, and act on one only when includeAll is true or its key string
 * is in the matching request set, so a caller can read or update part of a record. Single-valued
 * fields sit at subfield 0, repeating fields use subfields 1 upward, a 16-bit flag is a fixed
 * field at number -2, and relations are ulong values under numbers 1 to 3. The nested Fields and
 * Relations classes publish each key string and number, and offer helpers that touch one field of
 * a record without a NAME. The numbers are repeated as literals in every method here, so changing
 * one means changing it in each place.
 */
namespace WebServices.Models.Mapping
{
/// <summary>
/// Holds only static members and keeps no state of its own, so each call depends only on the
/// record, item and sets it is given.
/// </summary>
public class NAMEMapping
{
    /// <summary>
    /// Fills item from recordMMD. When includeAll is true the || short-circuits and neither set is
    /// read, so both may then be null. When it is false, both sets must be non-null, or a Contains
    /// call throws. Keys are matched as the Id strings, such as "City", using the set's own
    /// comparer. A field that isn't selected is left unchanged on item, so a reused NAME keeps its
    /// earlier values for those fields.
    /// </summary>
    public static void Retrieve(Belrelor.IMMD recordMMD, NAME item, bool includeAll, System.Collections.Generic.ISet<string> requiredFields, System.Collections.Generic.ISet<string> requiredRelations)
    {
        // Field -2 is read as an unsigned 16-bit fixed field rather than through GetFieldString;
        // GetFlag and SetFlag in Fields use the same number and width.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.FlagId))
        {
            item.Flag = recordMMD.GetFixedFieldU16((short)-2);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.IdNumberId))
        {
            // Single-valued fields are read at subfield index 0, while the repeating fields below
            // are read whole through GetSubfieldArray.
            item.IdNumber = recordMMD.GetFieldString((short)1, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.NameId))
        {
            // A new list is made on every selected read, so any list item already held is
            // replaced, not added to.
            item.Name = new System.Collections.Generic.List<string>();
            // List.AddRange throws when given null, so this step relies on GetSubfieldArray
            // returning a collection even for a field with no subfields.
            item.Name.AddRange(recordMMD.GetSubfieldArray((short)2));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.AlphaNameId))
        {
            item.AlphaName = new System.Collections.Generic.List<string>();
            item.AlphaName.AddRange(recordMMD.GetSubfieldArray((short)3));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.AddressId))
        {
            item.Address = new System.Collections.Generic.List<string>();
            item.Address.AddRange(recordMMD.GetSubfieldArray((short)4));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CityId))
        {
            // City, State, Zip and Country are fields 5 through 8, each a single string at
            // subfield 0.
            item.City = recordMMD.GetFieldString((short)5, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.StateId))
        {
            item.State = recordMMD.GetFieldString((short)6, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.ZipId))
        {
            item.Zip = recordMMD.GetFieldString((short)7, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CountryId))
        {
            item.Country = recordMMD.GetFieldString((short)8, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneId))
        {
            item.Telephone = new System.Collections.Generic.List<string>();
            item.Telephone.AddRange(recordMMD.GetSubfieldArray((short)9));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CommentsId))
        {
            item.Comments = new System.Collections.Generic.List<string>();
            item.Comments.AddRange(recordMMD.GetSubfieldArray((short)10));
        }
        // The ten VarVar entries take field numbers 11 through 20 in order; only VarVar3, number
        // 14, is repeating and comes back as a list.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar0Id))
        {
            item.VarVar0 = recordMMD.GetFieldString((short)11, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar1Id))
        {
            item.VarVar1 = recordMMD.GetFieldString((short)12, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar2Id))
        {
            item.VarVar2 = recordMMD.GetFieldString((short)13, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar3Id))
        {
            item.VarVar3 = new System.Collections.Generic.List<string>();
            item.VarVar3.AddRange(recordMMD.GetSubfieldArray((short)14));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar4Id))
        {
            item.VarVar4 = recordMMD.GetFieldString((short)15, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar5Id))
        {
            item.VarVar5 = recordMMD.GetFieldString((short)16, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar6Id))
        {
            item.VarVar6 = recordMMD.GetFieldString((short)17, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar7Id))
        {
            item.VarVar7 = recordMMD.GetFieldString((short)18, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar8Id))
        {
            item.VarVar8 = recordMMD.GetFieldString((short)19, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar9Id))
        {
            item.VarVar9 = recordMMD.GetFieldString((short)20, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneLabelId))
        {
            item.TelephoneLabel = new System.Collections.Generic.List<string>();
            item.TelephoneLabel.AddRange(recordMMD.GetSubfieldArray((short)21));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.EmailId))
        {
            item.Email = new System.Collections.Generic.List<string>();
            item.Email.AddRange(recordMMD.GetSubfieldArray((short)22));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.InternetId))
        {
            // Internet is single-valued even though Email just before it is repeating, so it comes
            // back as one string from subfield 0.
            item.Internet = recordMMD.GetFieldString((short)23, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneExtensionId))
        {
            item.TelephoneExtension = new System.Collections.Generic.List<string>();
            item.TelephoneExtension.AddRange(recordMMD.GetSubfieldArray((short)24));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneCountryId))
        {
            item.TelephoneCountry = new System.Collections.Generic.List<string>();
            item.TelephoneCountry.AddRange(recordMMD.GetSubfieldArray((short)25));
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CountyId))
        {
            item.County = recordMMD.GetFieldString((short)26, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.MapId))
        {
            item.Map = recordMMD.GetFieldString((short)27, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.SignatureFileId))
        {
            item.SignatureFile = recordMMD.GetFieldString((short)28, (short)0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.GeoCodeId))
        {
            // GeoCode is field number 31 while SignatureFile before it is 28, so a field's number
            // can't be worked out from its place in this sequence; take it from Fields.
            item.GeoCode = recordMMD.GetFieldString((short)31, (short)0);
        }

        // Relations are tested against requiredRelations, a set separate from requiredFields, so a
        // "Customer" key placed in requiredFields selects nothing here.
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.CustomerId))
        {
            // Relation values are read by relation number 1, 2 or 3 and copied onto item as they
            // are; no related record is loaded by this code.
            item.Customer = recordMMD.GetRelation((short)1);
        }
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.VendorId))
        {
            item.Vendor = recordMMD.GetRelation((short)2);
        }
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.EmployeeId))
        {
            item.Employee = recordMMD.GetRelation((short)3);
        }
    }

    /// <summary>
    /// Writes item into recordMMD under the same selection rules as Retrieve, with the same null
    /// rules for the two sets. Fields not selected are not touched in the record, so a caller can
    /// update only the zip code by passing includeAll false and a set holding just "Zip".
    /// </summary>
    public static void Store(Belrelor.IMMD recordMMD, NAME item, bool includeAll, System.Collections.Generic.ISet<string> requiredFields, System.Collections.Generic.ISet<string> requiredRelations)
    {
        // The flag is written as a whole 16-bit value, so every bit of field -2 is replaced by
        // item.Flag.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.FlagId))
        {
            recordMMD.PutFixedFieldU16((short)-2, item.Flag);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.IdNumberId))
        {
            // Single-valued fields go straight to PutField at subfield 0 with no null check,
            // unlike the list fields; what a null string does to the record is up to IMMD.
            recordMMD.PutField((short)1, (short)0, item.IdNumber);
        }
        // A repeating field is written only when it is selected and its list is non-null; a null
        // list skips the field, leaving its subfields in the record as they were.
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.NameId)) && item.Name != null)
        {
            for (int i = 0; i < item.Name.Count; i++)
            {
                // List index i goes to subfield i + 1, so subfields count from 1: Name ["A", "B"]
                // gives PutField(2, 1, "A") then PutField(2, 2, "B"). Only subfields 1 to Count
                // are written, and this loop does nothing to any higher subfields already in the
                // record.
                recordMMD.PutField((short)2, (short)(i + 1), item.Name[i]);
            }
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.AlphaNameId)) && item.AlphaName != null)
        {
            for (int i = 0; i < item.AlphaName.Count; i++)
            {
                recordMMD.PutField((short)3, (short)(i + 1), item.AlphaName[i]);
            }
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.AddressId)) && item.Address != null)
        {
            for (int i = 0; i < item.Address.Count; i++)
            {
                recordMMD.PutField((short)4, (short)(i + 1), item.Address[i]);
            }
        }
        // City through Country are written as one string each at subfield 0, matching where
        // Retrieve reads them.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CityId))
        {
            recordMMD.PutField((short)5, (short)0, item.City);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.StateId))
        {
            recordMMD.PutField((short)6, (short)0, item.State);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.ZipId))
        {
            recordMMD.PutField((short)7, (short)0, item.Zip);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CountryId))
        {
            recordMMD.PutField((short)8, (short)0, item.Country);
        }
        // Telephone, TelephoneLabel, TelephoneExtension and TelephoneCountry are separate
        // repeating fields 9, 21, 24 and 25, each written by its own loop; nothing here makes
        // their counts or positions agree.
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneId)) && item.Telephone != null)
        {
            for (int i = 0; i < item.Telephone.Count; i++)
            {
                recordMMD.PutField((short)9, (short)(i + 1), item.Telephone[i]);
            }
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CommentsId)) && item.Comments != null)
        {
            for (int i = 0; i < item.Comments.Count; i++)
            {
                recordMMD.PutField((short)10, (short)(i + 1), item.Comments[i]);
            }
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar0Id))
        {
            recordMMD.PutField((short)11, (short)0, item.VarVar0);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar1Id))
        {
            recordMMD.PutField((short)12, (short)0, item.VarVar1);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar2Id))
        {
            recordMMD.PutField((short)13, (short)0, item.VarVar2);
        }
        // VarVar3 is the one repeating VarVar field, so it alone goes through a null check and a
        // loop.
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar3Id)) && item.VarVar3 != null)
        {
            for (int i = 0; i < item.VarVar3.Count; i++)
            {
                recordMMD.PutField((short)14, (short)(i + 1), item.VarVar3[i]);
            }
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar4Id))
        {
            recordMMD.PutField((short)15, (short)0, item.VarVar4);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar5Id))
        {
            recordMMD.PutField((short)16, (short)0, item.VarVar5);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar6Id))
        {
            recordMMD.PutField((short)17, (short)0, item.VarVar6);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar7Id))
        {
            recordMMD.PutField((short)18, (short)0, item.VarVar7);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar8Id))
        {
            recordMMD.PutField((short)19, (short)0, item.VarVar8);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.VarVar9Id))
        {
            recordMMD.PutField((short)20, (short)0, item.VarVar9);
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneLabelId)) && item.TelephoneLabel != null)
        {
            for (int i = 0; i < item.TelephoneLabel.Count; i++)
            {
                recordMMD.PutField((short)21, (short)(i + 1), item.TelephoneLabel[i]);
            }
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.EmailId)) && item.Email != null)
        {
            for (int i = 0; i < item.Email.Count; i++)
            {
                recordMMD.PutField((short)22, (short)(i + 1), item.Email[i]);
            }
        }
        // Internet is written as one string at subfield 0, while Email above was written as a
        // list.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.InternetId))
        {
            recordMMD.PutField((short)23, (short)0, item.Internet);
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneExtensionId)) && item.TelephoneExtension != null)
        {
            for (int i = 0; i < item.TelephoneExtension.Count; i++)
            {
                recordMMD.PutField((short)24, (short)(i + 1), item.TelephoneExtension[i]);
            }
        }
        if ((includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.TelephoneCountryId)) && item.TelephoneCountry != null)
        {
            for (int i = 0; i < item.TelephoneCountry.Count; i++)
            {
                recordMMD.PutField((short)25, (short)(i + 1), item.TelephoneCountry[i]);
            }
        }
        // County, Map and SignatureFile are single strings at fields 26, 27 and 28.
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.CountyId))
        {
            recordMMD.PutField((short)26, (short)0, item.County);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.MapId))
        {
            recordMMD.PutField((short)27, (short)0, item.Map);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.SignatureFileId))
        {
            recordMMD.PutField((short)28, (short)0, item.SignatureFile);
        }
        if (includeAll || requiredFields.Contains(WebServices.Models.Mapping.NAMEMapping.Fields.GeoCodeId))
        {
            // Field 31 here must stay the same number as in Retrieve and in Fields.GeoCode, or a
            // round trip would read and write different fields.
            recordMMD.PutField((short)31, (short)0, item.GeoCode);
        }

        // Relations are written last, after every field, each from the value currently on item.
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.CustomerId))
        {
            recordMMD.PutRelation((short)1, item.Customer);
        }
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.VendorId))
        {
            recordMMD.PutRelation((short)2, item.Vendor);
        }
        if (includeAll || requiredRelations.Contains(WebServices.Models.Mapping.NAMEMapping.Relations.EmployeeId))
        {
            recordMMD.PutRelation((short)3, item.Employee);
        }
    }

/// <summary>
/// Lists NAME's fields: for each field a key string used for requiredFields lookups and a short
/// field number, plus static get and set helpers that act on one field of a record without building
/// a NAME. Each repeating field has five helpers: a whole-field view, a get by zero-based position,
/// a count, a set from an array and a set at one position.
/// </summary>
public class Fields
{
    /// <summary>
    /// Each key string equals the field's own name. Unless the set's comparer ignores case, a
    /// differently cased key such as "flag" selects nothing and raises no error.
    /// </summary>
    public static string FlagId { get { return "Flag"; } }
    /// <summary>
    /// Flag's number is negative, which sets it apart from the positive numbers of the string
    /// fields; it is reached only through the fixed-field U16 calls.
    /// </summary>
    public static short Flag { get { return (short)-2; } }
    /// <summary>
    /// A size of 2 matches the two bytes of the ushort that GetFixedFieldU16 and PutFixedFieldU16
    /// exchange.
    /// </summary>
    public static short FlagSize { get { return (short)2; } }

    /// <summary>
    /// Each field from here on has an Id string and a number property, and the number is also
    /// written as a literal in Retrieve, Store and the helpers below.
    /// </summary>
    public static string IdNumberId { get { return "IdNumber"; } }
    public static short IdNumber { get { return (short)1; } }
    public static string NameId { get { return "Name"; } }
    public static short Name { get { return (short)2; } }
    public static string AlphaNameId { get { return "AlphaName"; } }
    public static short AlphaName { get { return (short)3; } }
    public static string AddressId { get { return "Address"; } }
    public static short Address { get { return (short)4; } }
    public static string CityId { get { return "City"; } }
    public static short City { get { return (short)5; } }
    public static string StateId { get { return "State"; } }
    public static short State { get { return (short)6; } }
    public static string ZipId { get { return "Zip"; } }
    public static short Zip { get { return (short)7; } }
    public static string CountryId { get { return "Country"; } }
    public static short Country { get { return (short)8; } }
    public static string TelephoneId { get { return "Telephone"; } }
    public static short Telephone { get { return (short)9; } }
    public static string CommentsId { get { return "Comments"; } }
    public static short Comments { get { return (short)10; } }
    public static string VarVar0Id { get { return "VarVar0"; } }
    public static short VarVar0 { get { return (short)11; } }
    public static string VarVar1Id { get { return "VarVar1"; } }
    public static short VarVar1 { get { return (short)12; } }
    public static string VarVar2Id { get { return "VarVar2"; } }
    public static short VarVar2 { get { return (short)13; } }
    public static string VarVar3Id { get { return "VarVar3"; } }
    public static short VarVar3 { get { return (short)14; } }
    public static string VarVar4Id { get { return "VarVar4"; } }
    public static short VarVar4 { get { return (short)15; } }
    public static string VarVar5Id { get { return "VarVar5"; } }
    public static short VarVar5 { get { return (short)16; } }
    public static string VarVar6Id { get { return "VarVar6"; } }
    public static short VarVar6 { get { return (short)17; } }
    public static string VarVar7Id { get { return "VarVar7"; } }
    public static short VarVar7 { get { return (short)18; } }
    public static string VarVar8Id { get { return "VarVar8"; } }
    public static short VarVar8 { get { return (short)19; } }
    public static string VarVar9Id { get { return "VarVar9"; } }
    public static short VarVar9 { get { return (short)20; } }
    public static string TelephoneLabelId { get { return "TelephoneLabel"; } }
    public static short TelephoneLabel { get { return (short)21; } }
    public static string EmailId { get { return "Email"; } }
    public static short Email { get { return (short)22; } }
    public static string InternetId { get { return "Internet"; } }
    public static short Internet { get { return (short)23; } }
    public static string TelephoneExtensionId { get { return "TelephoneExtension"; } }
    public static short TelephoneExtension { get { return (short)24; } }
    public static string TelephoneCountryId { get { return "TelephoneCountry"; } }
    public static short TelephoneCountry { get { return (short)25; } }
    public static string CountyId { get { return "County"; } }
    public static short County { get { return (short)26; } }
    public static string MapId { get { return "Map"; } }
    public static short Map { get { return (short)27; } }
    public static string SignatureFileId { get { return "SignatureFile"; } }
    public static short SignatureFile { get { return (short)28; } }
    public static string GeoCodeId { get { return "GeoCode"; } }
    public static short GeoCode { get { return (short)31; } }

    /// <summary>
    /// Reads the flag without a NAME object. SetFlag writes all 16 bits, so to change one bit a
    /// caller reads the value, changes it and writes it back.
    /// </summary>
    public static ushort GetFlag(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFixedFieldU16((short)-2);
    }

    public static void SetFlag(Belrelor.IMMD recordMMD, ushort value)
    {
        recordMMD.PutFixedFieldU16((short)-2, value);
    }
    
    /// <summary>
    /// Single-valued getters and setters like this one all use subfield 0, the same place Retrieve
    /// and Store use for that field.
    /// </summary>
    public static string GetIdNumber(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)1, (short)0);
    }
    
    public static void SetIdNumber(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)1, (short)0, value);
    }
    
    /// <summary>
    /// Returns the view FieldView.Create builds for field 2 of this record; this helper adds only
    /// the field number.
    /// </summary>
    public static FieldView GetName(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)2);
    }

    /// <summary>
    /// subIndex is zero-based and shifted by one to the record's subfield index: subIndex 0 reads
    /// subfield 1, and subIndex 2 reads subfield 3.
    /// </summary>
    public static string GetName(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)2, (short)(subIndex + 1));
    }

    /// <summary>
    /// Reports IMMD's subfield count for field 2 as returned, without the +1 shift the positional
    /// helpers apply.
    /// </summary>
    public static int NameCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)2);
    }

    /// <summary>
    /// Writes values[0] to subfield 1 and onward, one PutField per element, as Store's loop does. A
    /// null array throws on values.Length, and subfields beyond values.Length are not written.
    /// </summary>
    public static void SetName(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)2, (short)(i + 1), values[i]);
        }
    }

    /// <summary>
    /// Uses the same +1 shift as the positional getter, so SetName(r, 0, s) and then GetName(r, 0)
    /// both address subfield 1.
    /// </summary>
    public static void SetName(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)2, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// AlphaName has the same five helpers as Name, here on field 3.
    /// </summary>
    public static FieldView GetAlphaName(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)3);
    }

    /// <summary>
    /// Position 0 here is subfield 1 of field 3, as with every positional helper.
    /// </summary>
    public static string GetAlphaName(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)3, (short)(subIndex + 1));
    }

    public static int AlphaNameCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)3);
    }

    public static void SetAlphaName(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)3, (short)(i + 1), values[i]);
        }
    }

    public static void SetAlphaName(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)3, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// Address has the same five helpers on field 4, the field Store fills from item.Address.
    /// </summary>
    public static FieldView GetAddress(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)4);
    }

    public static string GetAddress(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)4, (short)(subIndex + 1));
    }

    public static int AddressCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)4);
    }

    public static void SetAddress(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)4, (short)(i + 1), values[i]);
        }
    }

    public static void SetAddress(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)4, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// City is field 5 at subfield 0; it has no count or positional helpers because it holds one
    /// value.
    /// </summary>
    public static string GetCity(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)5, (short)0);
    }
    
    public static void SetCity(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)5, (short)0, value);
    }
    
    public static string GetState(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)6, (short)0);
    }
    
    public static void SetState(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)6, (short)0, value);
    }
    
    public static string GetZip(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)7, (short)0);
    }
    
    public static void SetZip(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)7, (short)0, value);
    }
    
    public static string GetCountry(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)8, (short)0);
    }
    
    public static void SetCountry(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)8, (short)0, value);
    }
    
    /// <summary>
    /// Telephone's helpers act on field 9 only; the label, extension and country fields for
    /// telephones have their own helpers and are not kept in step with it.
    /// </summary>
    public static FieldView GetTelephone(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)9);
    }

    public static string GetTelephone(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)9, (short)(subIndex + 1));
    }

    public static int TelephoneCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)9);
    }

    public static void SetTelephone(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)9, (short)(i + 1), values[i]);
        }
    }

    public static void SetTelephone(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)9, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// Comments has the same five helpers on field 10.
    /// </summary>
    public static FieldView GetComments(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)10);
    }

    public static string GetComments(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)10, (short)(subIndex + 1));
    }

    public static int CommentsCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)10);
    }

    public static void SetComments(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)10, (short)(i + 1), values[i]);
        }
    }

    public static void SetComments(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)10, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// VarVar0 to VarVar2 are single-valued fields 11 to 13; VarVar3 after them is the only VarVar
    /// field with list helpers.
    /// </summary>
    public static string GetVarVar0(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)11, (short)0);
    }
    
    public static void SetVarVar0(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)11, (short)0, value);
    }
    
    public static string GetVarVar1(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)12, (short)0);
    }
    
    public static void SetVarVar1(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)12, (short)0, value);
    }
    
    public static string GetVarVar2(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)13, (short)0);
    }
    
    public static void SetVarVar2(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)13, (short)0, value);
    }
    
    /// <summary>
    /// VarVar3 is field 14 and repeating, so unlike the other VarVar fields it has the view,
    /// positional, count and array helpers.
    /// </summary>
    public static FieldView GetVarVar3(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)14);
    }

    public static string GetVarVar3(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)14, (short)(subIndex + 1));
    }

    public static int VarVar3Count(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)14);
    }

    public static void SetVarVar3(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)14, (short)(i + 1), values[i]);
        }
    }

    public static void SetVarVar3(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)14, (short)(subIndex + 1), value);
    }
    
    public static string GetVarVar4(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)15, (short)0);
    }
    
    public static void SetVarVar4(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)15, (short)0, value);
    }
    
    public static string GetVarVar5(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)16, (short)0);
    }
    
    public static void SetVarVar5(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)16, (short)0, value);
    }
    
    public static string GetVarVar6(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)17, (short)0);
    }
    
    public static void SetVarVar6(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)17, (short)0, value);
    }
    
    public static string GetVarVar7(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)18, (short)0);
    }
    
    public static void SetVarVar7(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)18, (short)0, value);
    }
    
    public static string GetVarVar8(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)19, (short)0);
    }
    
    public static void SetVarVar8(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)19, (short)0, value);
    }
    
    public static string GetVarVar9(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)20, (short)0);
    }
    
    public static void SetVarVar9(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)20, (short)0, value);
    }
    
    public static FieldView GetTelephoneLabel(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)21);
    }

    public static string GetTelephoneLabel(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)21, (short)(subIndex + 1));
    }

    public static int TelephoneLabelCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)21);
    }

    public static void SetTelephoneLabel(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)21, (short)(i + 1), values[i]);
        }
    }

    public static void SetTelephoneLabel(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)21, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// Email, field 22, is repeating and has the same five helpers as Name.
    /// </summary>
    public static FieldView GetEmail(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)22);
    }

    public static string GetEmail(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)22, (short)(subIndex + 1));
    }

    public static int EmailCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)22);
    }

    public static void SetEmail(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)22, (short)(i + 1), values[i]);
        }
    }

    public static void SetEmail(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)22, (short)(subIndex + 1), value);
    }
    
    public static string GetInternet(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)23, (short)0);
    }
    
    public static void SetInternet(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)23, (short)0, value);
    }
    
    public static FieldView GetTelephoneExtension(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)24);
    }

    public static string GetTelephoneExtension(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)24, (short)(subIndex + 1));
    }

    public static int TelephoneExtensionCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)24);
    }

    public static void SetTelephoneExtension(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)24, (short)(i + 1), values[i]);
        }
    }

    public static void SetTelephoneExtension(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)24, (short)(subIndex + 1), value);
    }
    
    public static FieldView GetTelephoneCountry(Belrelor.IMMD recordMMD)
    {
        return FieldView.Create(recordMMD, (short)25);
    }

    public static string GetTelephoneCountry(Belrelor.IMMD recordMMD, int subIndex)
    {
        return recordMMD.GetFieldString((short)25, (short)(subIndex + 1));
    }

    public static int TelephoneCountryCount(Belrelor.IMMD recordMMD)
    {
        return recordMMD.SubfieldCount((short)25);
    }

    public static void SetTelephoneCountry(Belrelor.IMMD recordMMD, string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            recordMMD.PutField((short)25, (short)(i + 1), values[i]);
        }
    }

    public static void SetTelephoneCountry(Belrelor.IMMD recordMMD, int subIndex, string value)
    {
        recordMMD.PutField((short)25, (short)(subIndex + 1), value);
    }
    
    /// <summary>
    /// County, field 26, is single-valued; it is separate from Country, field 8.
    /// </summary>
    public static string GetCounty(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)26, (short)0);
    }
    
    public static void SetCounty(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)26, (short)0, value);
    }
    
    public static string GetMap(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)27, (short)0);
    }
    
    public static void SetMap(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)27, (short)0, value);
    }
    
    public static string GetSignatureFile(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)28, (short)0);
    }
    
    public static void SetSignatureFile(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)28, (short)0, value);
    }
    
    /// <summary>
    /// GeoCode is number 31, three above SignatureFile's 28, so the numbers in these helpers follow
    /// the Fields properties, not their order in the class.
    /// </summary>
    public static string GetGeoCode(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetFieldString((short)31, (short)0);
    }
    
    public static void SetGeoCode(Belrelor.IMMD recordMMD, string value)
    {
        recordMMD.PutField((short)31, (short)0, value);
    }
    
}

/// <summary>
/// Does for the three relations what Fields does for fields: a key string checked against
/// requiredRelations, a short relation number, and helpers that get or set one relation on a record
/// as a ulong.
/// </summary>
public class Relations
{
    /// <summary>
    /// Relation numbers 1 to 3 are a separate series from field numbers, so Customer's 1 and
    /// IdNumber's field number 1 do not clash; they go through GetRelation and GetFieldString
    /// respectively.
    /// </summary>
    public static string CustomerId { get { return "Customer"; } }
    public static short Customer { get { return (short)1; } }
    public static string VendorId { get { return "Vendor"; } }
    public static short Vendor { get { return (short)2; } }
    public static string EmployeeId { get { return "Employee"; } }
    public static short Employee { get { return (short)3; } }

    /// <summary>
    /// Returns the ulong stored under relation 1, the same value Retrieve copies to item.Customer.
    /// </summary>
    public static ulong GetCustomer(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetRelation((short)1);
    }

    /// <summary>
    /// Overwrites relation 1 on the record with value; this helper does not check that value refers
    /// to any record.
    /// </summary>
    public static void SetCustomer(Belrelor.IMMD recordMMD, ulong value)
    {
        recordMMD.PutRelation((short)1, value);
    }

    public static ulong GetVendor(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetRelation((short)2);
    }

    public static void SetVendor(Belrelor.IMMD recordMMD, ulong value)
    {
        recordMMD.PutRelation((short)2, value);
    }

    public static ulong GetEmployee(Belrelor.IMMD recordMMD)
    {
        return recordMMD.GetRelation((short)3);
    }

    /// <summary>
    /// Writes relation 3, the same slot Store fills from item.Employee when "Employee" is requested
    /// or includeAll is true.
    /// </summary>
    public static void SetEmployee(Belrelor.IMMD recordMMD, ulong value)
    {
        recordMMD.PutRelation((short)3, value);
    }
}


}
}
