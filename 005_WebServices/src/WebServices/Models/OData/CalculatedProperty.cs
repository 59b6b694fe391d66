/*
 * Describes a named property with an OData primitive type whose value comes from delegates rather
 * than from stored fields. One constructor takes single-value get and set delegates. The other
 * takes collection delegates and sets IsCollection to true. The delegates of the kind not passed
 * stay null.
 */
using Microsoft.OData.Edm;
using Belrelor;

namespace WebServices.Models.OData {
    // fields that do not have matching white files entries
    class CalculatedProperty {
        public CalculatedProperty(string name, EdmPrimitiveTypeKind publicType, GetCalculatedValue getValue, SetCalculatedValue setValue) {
            PublicName = name;
            PublicType = publicType;
            GetValue = getValue;
            SetValue = setValue;
        }

        public CalculatedProperty(string name, EdmPrimitiveTypeKind publicType, GetCalculatedCollection getValue, SetCalculatedCollection setValue) {
            PublicName = name;
            PublicType = publicType;
            GetCollection = getValue;
            SetCollection = setValue;
            IsCollection = true;
        }

        public string PublicName { get; }
        public bool IsCollection { get; }
        public EdmPrimitiveTypeKind PublicType { get; }
        public GetCalculatedCollection GetCollection { get; }
        public SetCalculatedCollection SetCollection { get; }
        public GetCalculatedValue GetValue { get; }
        public SetCalculatedValue SetValue { get; }

        /// <summary>
        /// Left null by both constructors; only code inside this assembly can assign it.
        /// </summary>
        public EdmStructuralProperty EdmStructuralProperty { get; internal set; }
    }
}
