/*
 * Describes one data file exposed through OData: an Id, a Name and two DMA values. Its fixed,
 * elastic, relation, index and complex field definitions sit in dictionaries keyed by name.
 * FileEntryEntity pairs a FileEntry with an EDM entity set and entity type. IncludeEntries is a
 * static set of file names shared by every instance.
 */
using Microsoft.OData.Edm;
using System.Collections.Generic;

namespace WebServices.Models.OData {
    public class FileEntry {
        public short Id { get; set; }

        public ulong FileDefDMA { get; set; }

        public ulong MasterLinkDMA { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// A single writable set shared across all instances. It uses the default case-sensitive
        /// string comparer, so "ar" would not match "AR".
        /// </summary>
        public static HashSet<string> IncludeEntries = new HashSet<string> {
                             "AR",
                             "INVENTORY",
                             "GJ",
                             "SI",
                             "PI",
                             "PO",
                             "SO",
                             "PROCESS",
                             "LOT",
                             "PEDIGREE",
                             "TRIALS",
                             "CONTRACT",
                             "INBRED",
                             "SALES_CONTRACT",
                             "LABEL",
                             "WEED",
                             "CROP",
                             "LAND",
                             "AP",
                             "BLEND",
                             "BUDGET",
                             "CD",
                             "CR",
                             "EE",
                             "EMP",
                             "EXCHANGE",
                             "FINANCE",
                             "GL",
                             "IMAGE",
                             "INVENTORYAUX",
                             "JOB",
                             "JOBTASK",
                             "LOCAL_SALES_TAX",
                             "MEMORIZE",
                             "NAME",
                             "PJ",
                             "SHIPPER",
                             "SUBTASK",
                             "TIMETICKET",
                             "TJ",
                             "PALLET",
						     "SHIPMENT"
		};

        public FileEntry() {

        }

        /// <summary>
        /// Settable only from inside this assembly; null until assigned.
        /// </summary>
        internal TableOverrideInfo OverrideInfo { get; set; }
        /// <summary>
        /// Each dictionary starts empty for every new instance, so callers can add to it without a
        /// null check; keys compare case-sensitively by default.
        /// </summary>
        public Dictionary<string, FixedFieldDef> FixedProperties { get; set; } = new Dictionary<string, FixedFieldDef>();

        public Dictionary<string, ElasticFieldDef> ElasticProperties { get; set; } = new Dictionary<string, ElasticFieldDef>();
        public Dictionary<string, RelationDef> RelationProperties { get; set; } = new Dictionary<string, RelationDef>();
        public Dictionary<string, IndexDef> IndexDefs { get; set; } = new Dictionary<string, IndexDef>();
        public Dictionary<string, ComplexTypeDef> ComplexFields { get; set; } = new Dictionary<string, ComplexTypeDef>();
    }

    /// <summary>
    /// Groups a FileEntry with an EDM entity set and entity type; all three start null, and
    /// EdmEntityType can be set only inside the assembly.
    /// </summary>
    public class FileEntryEntity {
        public FileEntryEntity() {
        }

        public FileEntry FileEntry { get; set; }
        public EdmEntitySet EntitySet { get; set; }
        internal EdmEntityType EdmEntityType { get; set; }
    }
}
