/*
 * Maps one public OData property onto a numbered field of an IMMD record and converts values in
 * both directions. GetValue and SetValue pick a path in turn: per-subfield access, custom
 * delegates, the whole multiline text, or plain subfield 0. The choice follows IsCollection and
 * ComplexField, and conversion goes through EdmExtensions using PublicType. When EnumType is set,
 * GetValue turns single-character codes into enum member names. GetCollection returns every
 * subfield of the field, converted unless the type is String.
 */
using Microsoft.OData.Edm;
using Newtonsoft.Json.Linq;
using Belrelor;
using System.Linq;
using WebServices.Services.OData;

namespace WebServices.Models.OData {
    public class ElasticFieldDef {
        public int Index { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Defaults to Collection, so a def whose IsCollection is never set reads and writes one
        /// subfield at a time.
        /// </summary>
        public ElasticCollectionType IsCollection { get; set; } = ElasticCollectionType.Collection;
        public string PublicName { get; set; }
        public bool IsKey { get; set; }
        public string ComplexField { get; set; }
        /// <summary>
        /// Defaults to String; GetCollection skips conversion only for this type.
        /// </summary>
        internal EdmPrimitiveTypeKind PublicType { get; set; } = EdmPrimitiveTypeKind.String;
        public EdmEnumType EnumType { get; internal set; }

        public void SetGetSetValue(GetValueHandler getter, SetValueHandler setter) {
            CustomGetValue = getter;
            CustomSetValue = setter;
        }

        /// <summary>
        /// GetValue calls this only outside its per-subfield branch, while SetValue calls
        /// CustomSetValue whenever IsCollection is not Collection, ahead of the multiline handling.
        /// </summary>
        public GetValueHandler CustomGetValue { get; private set; }
        public SetValueHandler CustomSetValue { get; private set; }

        public void SetGetSetCollectionValue(GetCollectionValueHandler getter, SetCollectionValueHandler setter) {
            CustomGetCollectionValue = getter;
            CustomSetCollectionValue = setter;
        }

        /// <summary>
        /// When set, these replace GetFieldString and PutField for per-subfield access and receive
        /// the subfield index, with a null subIndex passed as 0.
        /// </summary>
        public GetCollectionValueHandler CustomGetCollectionValue { get; private set; }
        public SetCollectionValueHandler CustomSetCollectionValue { get; private set; }

        public void SetGetSetCollection(GetCollectionHandler getter, SetCollectionHandler setter) {
            CustomGetCollection = getter;
            CustomSetCollection = setter;
        }

        /// <summary>
        /// When set, GetCollection returns this delegate's result directly, with no conversion.
        /// </summary>
        public GetCollectionHandler CustomGetCollection { get; private set; }
        public SetCollectionHandler CustomSetCollection { get; private set; }
        internal EdmStructuralProperty EdmStructuralProperty { get; set; }

        public override string ToString() {
            return FieldName;
        }

        /// <summary>
        /// Reads the raw code list and splits it on commas. MultilineString takes all subfields;
        /// otherwise one subfield is read, through the custom collection getter if there is one.
        /// Each single letter or digit becomes a bit: a digit d gives 1 &lt;&lt; d, and a letter
        /// gives 1 &lt;&lt; (its alphabet position + 10). So "2,B" yields [4, 2048], and longer
        /// pieces are dropped.
        /// </summary>
        public int[] GetEnumValues(IMMD recordMMD, int? subIndex) {
            var intIndex = this.Index;
            var split = (this.IsCollection != ElasticCollectionType.MultilineString
                            ? this.CustomGetCollectionValue != null
                                ? this.CustomGetCollectionValue(recordMMD, intIndex, subIndex ?? 0) as string
                                : recordMMD.GetFieldString(intIndex, subIndex ?? 0)
                            : recordMMD.GetAllSubfieldsString(intIndex)).Split(new[] { ',', }, System.StringSplitOptions.RemoveEmptyEntries)
                .Where(f => f.Length == 1 && char.IsLetterOrDigit(f[0]))
                .Select(f => 1 << (int.TryParse(f, out var n) ? n : (char.ToUpper(f[0]) - 'A' + 10)));
            var r = split.ToArray();
            return r;
        }

        /// <summary>
        /// Reads the raw value first. If EnumType is set and that value is a string, codes are
        /// mapped to member names: flag enums give an array with the name of each code bit that
        /// matches a member value, and other enums give the single matching name. Empty or
        /// unmatched codes and non-string values are returned as read.
        /// </summary>
        public object GetValue(IMMD recordMMD, int? subIndex = null) {
            var intIndex = this.Index;
            object rtn;
            // Collection fields take this branch, and so do complex-field members whenever a
            // subIndex is supplied, even if they are not collections.
            if (this.IsCollection == ElasticCollectionType.Collection || (!string.IsNullOrEmpty(this.ComplexField) && subIndex != null)) {
                rtn = this.CustomGetCollectionValue != null
                    ? this.CustomGetCollectionValue(recordMMD, intIndex, subIndex ?? 0)
                    : EdmExtensions.Convert(this.PublicType, recordMMD.GetFieldString(intIndex, subIndex ?? 0));
            } else if (this.CustomGetValue != null) {
                rtn = this.CustomGetValue(recordMMD, intIndex);
            } else if (this.IsCollection == ElasticCollectionType.MultilineString) {
                // Returned as the whole subfield text, unconverted, ignoring PublicType.
                rtn = recordMMD.GetAllSubfieldsString(intIndex);
            } else {
                rtn = EdmExtensions.Convert(this.PublicType, recordMMD.GetFieldString(intIndex, 0));
            }

            if (this.EnumType != null) {
                if (rtn is string str) {
                    if (this.EnumType.IsFlags) {
                        // For example "1,A" becomes bits 2 and 1024, and only members with exactly
                        // those values contribute names.
                        return str.Split(new[] { ',', }, System.StringSplitOptions.RemoveEmptyEntries)
                            .Where(f => f.Length == 1 && char.IsLetterOrDigit(f[0]))
                            .Select(f => 1 << (int.TryParse(f, out var n) ? n : (char.ToUpper(f[0]) - 'A' + 10)))
                            .Select(f => this.EnumType.Members.FirstOrDefault(m => m.Value.Value == f))
                            .Where(f => f != null)
                            .Select(f => f.Name)
                            .ToArray();
                    } else if (str.Length > 0) {
                        // A non-numeric code uses only its first character, so "C" and "CX" both
                        // give 12, and "12" parses to the same 12.
                        var num = int.TryParse(str, out var n) ? n : (char.ToUpper(str[0]) - 'A' + 10);
                        var res = this.EnumType.Members.FirstOrDefault(m => m.Value.Value == num);
                        if (res != null) {
                            return res.Name;
                        }
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Follows the same order as GetValue, except that complex-field members with a subIndex
        /// are not sent to the per-subfield branch; they fall through to the custom setter or to
        /// subfield 0.
        /// </summary>
        public void SetValue(IMMD recordMMD, int? subIndex, JValue token) {
            var intIndex = this.Index;
            var value = token.Value;
            if (this.IsCollection == ElasticCollectionType.Collection) {
                if (this.CustomSetCollectionValue != null) {
                    this.CustomSetCollectionValue(recordMMD, intIndex, subIndex ?? 0, token);
                } else {
                    recordMMD.PutField(intIndex, subIndex ?? 0, EdmExtensions.ConvertBack(this.PublicType, value));
                }
            } else if (this.CustomSetValue != null) {
                this.CustomSetValue(recordMMD, intIndex, token);
            } else if (this.IsCollection == ElasticCollectionType.MultilineString) {
                // Newlines become 'ÿ' before the text is stored in subfield 0; the cast requires
                // the token to hold a string.
                var str = ((string)value).Replace('\n', 'ÿ');
                recordMMD.PutField(intIndex, 0, str);
            } else {
                recordMMD.PutField(intIndex, 0, EdmExtensions.ConvertBack(this.PublicType, value));
            }
        }

        public object[] GetCollection(IMMD recordMMD) {
            var intIndex = this.Index;
            if (this.CustomGetCollection == null) {
                // String fields return the raw subfield array; any other type converts each item
                // through EdmExtensions.Convert.
                return PublicType==EdmPrimitiveTypeKind.String? recordMMD.GetSubfieldArray(intIndex): recordMMD.GetSubfieldArray(intIndex).Select(item => EdmExtensions.Convert(this.PublicType, item)).ToArray();
            }
            return this.CustomGetCollection(recordMMD, intIndex);
        }
    }
}
