/*
 * Copies values between a Belrelor.IMMD record and an IMAGE object in both directions. Retrieve
 * reads from the record and Store writes to it, and both pick each member the same way: it is
 * handled when includeAll is true, or when its Id key is in requiredFields, or in
 * requiredRelations for the two relation lists. Fixed-width values go through typed getters and
 * putters. Repeating string values and relations are addressed by 1-based position. Store also
 * changes the item it is given, because a null relation list is replaced with an empty one.
 */
using System;
using System.Collections.Generic;
namespace WebServices.Models.Mapping
{
    public partial class IMAGEMapping
    {
        #region Retrieve
        /// <summary>
        /// Members that are not selected keep whatever value item already had. Because ||
        /// short-circuits, the two sets are never read when includeAll is true. The lookup key is
        /// the Id-suffixed name, such as Fields.DateId, while the record is read with the plain
        /// name, such as Fields.Date.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, IMAGE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
                item.Date = recordMMD.GetFixedDate(Fields.Date);
            if (includeAll || requiredFields.Contains(Fields.TimeId))
                item.Time = recordMMD.GetFixedFieldU16(Fields.Time);
            if (includeAll || requiredFields.Contains(Fields.ImageSizeId))
                item.ImageSize = recordMMD.GetFixedFieldU32(Fields.ImageSize);
            if (includeAll || requiredFields.Contains(Fields.ImageHashId))
                item.ImageHash = recordMMD.GetFixedFieldU64(Fields.ImageHash);
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            if (includeAll || requiredFields.Contains(Fields.ImageQualityId))
                item.ImageQuality = recordMMD.GetFixedFieldU16(Fields.ImageQuality);
            if (includeAll || requiredFields.Contains(Fields.IdId))
            {
                // A fresh list replaces any earlier one, so calling Retrieve twice on the same
                // item does not pile up values. Every entry from GetSubfieldArray is appended in
                // the order it is returned.
                item.Id = new List<string>();
                item.Id.AddRange(recordMMD.GetSubfieldArray(Fields.Id));
            }
            if (includeAll || requiredFields.Contains(Fields.NameId))
            {
                item.Name = new List<string>();
                item.Name.AddRange(recordMMD.GetSubfieldArray(Fields.Name));
            }
            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
            }
            if (includeAll || requiredFields.Contains(Fields.TypeId))
            {
                item.Type = new List<string>();
                item.Type.AddRange(recordMMD.GetSubfieldArray(Fields.Type));
            }
            if (includeAll || requiredFields.Contains(Fields.WhereUsedId))
            {
                item.WhereUsed = new List<string>();
                item.WhereUsed.AddRange(recordMMD.GetSubfieldArray(Fields.WhereUsed));
            }
            if (includeAll || requiredFields.Contains(Fields.ImageFilenameId))
            {
                item.ImageFilename = new List<string>();
                item.ImageFilename.AddRange(recordMMD.GetSubfieldArray(Fields.ImageFilename));
            }
            if (includeAll || requiredFields.Contains(Fields.ImageDataId))
            {
                item.ImageData = new List<string>();
                item.ImageData.AddRange(recordMMD.GetSubfieldArray(Fields.ImageData));
            }
            // Relations are gated by requiredRelations, not requiredFields, so a caller asking
            // only for fields gets neither Document nor Image unless includeAll is set.
            if (includeAll || requiredRelations.Contains(Relations.DocumentId))
            {
                item.Document = new List<ulong>();
                int count = recordMMD.RelationCount(Relations.Document);
                // Positions run from 1 up to and including count. For example, a count of 3 reads
                // positions 1, 2 and 3, and a count of 0 leaves an empty list.
                for(int index=1; index<=count; ++index)
                    item.Document.Add(recordMMD.GetRelation(Relations.Document, index));
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                item.Image = new List<ulong>();
                int count = recordMMD.RelationCount(Relations.Image);
                for(int index=1; index<=count; ++index)
                    item.Image.Add(recordMMD.GetRelation(Relations.Image, index));
            }
        }
        #endregion
        #region Store
        /// <summary>
        /// Mirrors Retrieve with the same selection rule. Each selected fixed field is written from
        /// the item's current value whatever it is, and Date goes through PutFixedFieldDate rather
        /// than a numeric putter.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, IMAGE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
                recordMMD.PutFixedFieldDate(Fields.Date, item.Date);
            if (includeAll || requiredFields.Contains(Fields.TimeId))
                recordMMD.PutFixedFieldU16(Fields.Time, item.Time);
            if (includeAll || requiredFields.Contains(Fields.ImageSizeId))
                recordMMD.PutFixedFieldU32(Fields.ImageSize, item.ImageSize);
            if (includeAll || requiredFields.Contains(Fields.ImageHashId))
                recordMMD.PutFixedFieldU64(Fields.ImageHash, item.ImageHash);
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
            if (includeAll || requiredFields.Contains(Fields.ImageQualityId))
                recordMMD.PutFixedFieldU16(Fields.ImageQuality, item.ImageQuality);
            // List element index is written at record position index+1, so element 0 goes to
            // position 1 to match the 1-based numbering Retrieve reads. A null list is skipped, so
            // nothing is written for that field, and an empty list also writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.IdId)) && item.Id != null)
                for (int index = 0; index < item.Id.Count; ++index)
                    recordMMD.PutField(Fields.Id, index+1, item.Id[index]);
            if ((includeAll || requiredFields.Contains(Fields.NameId)) && item.Name != null)
                for (int index = 0; index < item.Name.Count; ++index)
                    recordMMD.PutField(Fields.Name, index+1, item.Name[index]);
            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
                for (int index = 0; index < item.Description.Count; ++index)
                    recordMMD.PutField(Fields.Description, index+1, item.Description[index]);
            if ((includeAll || requiredFields.Contains(Fields.TypeId)) && item.Type != null)
                for (int index = 0; index < item.Type.Count; ++index)
                    recordMMD.PutField(Fields.Type, index+1, item.Type[index]);
            if ((includeAll || requiredFields.Contains(Fields.WhereUsedId)) && item.WhereUsed != null)
                for (int index = 0; index < item.WhereUsed.Count; ++index)
                    recordMMD.PutField(Fields.WhereUsed, index+1, item.WhereUsed[index]);
            if ((includeAll || requiredFields.Contains(Fields.ImageFilenameId)) && item.ImageFilename != null)
                for (int index = 0; index < item.ImageFilename.Count; ++index)
                    recordMMD.PutField(Fields.ImageFilename, index+1, item.ImageFilename[index]);
            if ((includeAll || requiredFields.Contains(Fields.ImageDataId)) && item.ImageData != null)
                for (int index = 0; index < item.ImageData.Count; ++index)
                    recordMMD.PutField(Fields.ImageData, index+1, item.ImageData[index]);
            // Relation positions are likewise index+1, matching the 1-to-count loop in Retrieve.
            if (includeAll || requiredRelations.Contains(Relations.DocumentId))
            {
                // Unlike the string lists, a null relation list is not just skipped. The item's
                // own member is set to an empty list, so after Store item.Document is non-null
                // even though no relation was written.
                if (item.Document == null) item.Document = new List<ulong>();
                for (int index = 0; index < item.Document.Count; ++index)
                    recordMMD.PutRelation(Relations.Document, index+1, item.Document[index]);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                // Same handling as Document: a null Image list becomes an empty list on item, and
                // nothing is passed to PutRelation.
                if (item.Image == null) item.Image = new List<ulong>();
                for (int index = 0; index < item.Image.Count; ++index)
                    recordMMD.PutRelation(Relations.Image, index+1, item.Image[index]);
            }
        }
        #endregion
    }
}
