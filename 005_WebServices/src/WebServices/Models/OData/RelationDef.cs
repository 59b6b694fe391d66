/*
 * Describes a relation by name, key status and collection kind, along with its navigation property
 * and target file entry. ToString shows RelationName.
 */
using Microsoft.OData.Edm;

namespace WebServices.Models.OData
{
    public class RelationDef
    {
        public int Index { get; set; }

        public string RelationName { get; set; }

        public string PublicName { get; set; }


        public string DADNameOfRelation { get; set; }

        public bool IsKey { get; set; }

        public string ComplexField { get; set; }

        /// <summary>
        /// Defaults to Collection until it is set.
        /// </summary>
        public RelationCollectionFlag IsCollection { get; set; } = RelationCollectionFlag.Collection;

        public EdmNavigationProperty EdmNavigationProperty { get; set; }

        /// <summary>
        /// The setter is internal, so only code in this assembly can assign the target.
        /// </summary>
        public FileEntry TargetFileEntry { get; internal set;} 

        public override string ToString()
        {
            return RelationName;
        }

        internal RelationOverride Override { get; set; }
    }
}
