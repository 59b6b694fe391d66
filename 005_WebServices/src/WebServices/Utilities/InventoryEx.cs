/*
 * Builds a description of a record by joining its number, species and variety, in that order, with
 * ", " and skipping null or empty parts, so number 12 and species X with no variety give "12, X".
 */
using System;
using System.Linq;
using Belrelor;
using WebServices.Models.Mapping;

namespace WebServices.Services
{
    public static class InventoryEx
    {
        public static String ConstructVarietyDesc(this RefMMD varietyMMD)
        {
            string[] descs = new[]
            {
                INVENTORYMapping.Fields.GetNumber(varietyMMD),
                INVENTORYMapping.Fields.GetSpecie(varietyMMD),
                INVENTORYMapping.Fields.GetVariety(varietyMMD)
            };
            return String.Join(", ", descs.Where(x => !String.IsNullOrEmpty(x)));
        }
    }
}
