/*
 * Records a complex field by type name, field name and a collection flag. The EDM entity type,
 * navigation property and entity set start null and are filled after construction.
 */
using Microsoft.OData.Edm;

namespace WebServices.Models.OData {
    public class ComplexTypeDef {
        public ComplexTypeDef(string typeName, string fieldName, bool isCollection) {
            TypeName = typeName;
            FieldName = fieldName;
            IsCollection = isCollection;
        }

        public string TypeName { get; set; }
        public string FieldName { get; set; }
        public bool IsCollection { get; set; }
        public EdmEntityType EdmType { get; internal set; }
        public EdmNavigationProperty EdmNavigationProperty { get; set; }
        public EdmEntitySet EntitySet { get; internal set; }
    }
}
