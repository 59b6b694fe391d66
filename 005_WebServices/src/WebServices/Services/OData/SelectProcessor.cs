/*
 * Turns one OData select path segment into a property of the current record. Navigation segments
 * resolve only relations and complex types. Property segments try elastic, fixed, relation,
 * calculated and complex fields in that order, then the built-in Index. Simple values are built at
 * once as EntityValueProperty. Relation and complex fields return an EntityDeferredProperty whose
 * Finish callback writes them later, using a new EntityItem that carries the nested select/expand,
 * filter and search. A null result means the identifier matched nothing.
 */
using System;
using Microsoft.OData;
using Microsoft.OData.UriParser;
using WebServices.Models.OData;
using WebServices.Services.OData.Search;
using WebServices.Services.OData.Filter;

namespace WebServices.Services.OData
{
    internal class NavPropPathTranslator : SelectPathTranslator
    {
        readonly NavigationPropertySegment segment;

        public NavPropPathTranslator(NavigationPropertySegment segment, FileEntry fileEntry, PilotODataContext context, Belrelor.IMMD recordMMD)
            : base(fileEntry, context, recordMMD)
        {
            this.segment = segment;
        }

        /// <summary>
        /// Relations are checked before complex fields, so a name present in both resolves as a
        /// relation.
        /// </summary>
        public override EntityProperty? RunInContext(SelectExpandClause? selectExpand, FilterClause? filter, SearchClause? search, int? subIndex)
        {
            //if there is a relation property for this field - set it
            if (fileEntry.RelationProperties.TryGetValue(segment.Identifier, out var relationProperty))
            {
                // A separate EntityItem per call keeps the nested filter and search scoped to this
                // one expansion.
                EntityItem entityItem = new() { SelectExpand = selectExpand };
  
                entityItem.SetProcessors(filter, search, context);

                // Nothing is written yet; the closure captures recordMMD, relationProperty,
                // entityItem and subIndex and runs only when the caller invokes Finish with its
                // writer.
                return new EntityDeferredProperty
                {
                    Finish = (writer) => FieldBuilder.MakeRelationProp(writer, context, recordMMD, relationProperty, entityItem, subIndex)
                };
            }
            else//if there is a complex type property for this field - set it
            if (fileEntry.ComplexFields.TryGetValue(segment.Identifier, out var complexTypeDef))
            {
                EntityItem entityItem = new() { SelectExpand = selectExpand };
                entityItem.SetProcessors(filter, search, context);

                // Unlike the relation case, subIndex is not passed to the complex-field builder.
                return new EntityDeferredProperty
                {
                    Finish = (writer) => FieldBuilder.MakeComplexProp(writer, context, recordMMD, fileEntry, complexTypeDef, entityItem)
                };
            }
            return null;
        }
    }
    internal class PropertyPathTranslator : SelectPathTranslator
    {
        readonly PropertySegment segment;

        public PropertyPathTranslator(PropertySegment segment, FileEntry fileEntry, PilotODataContext context, Belrelor.IMMD recordMMD)
            : base(fileEntry, context, recordMMD)
        {
            this.segment = segment;
        }
        /// <summary>
        /// Lookup order settles name clashes: a name found as an elastic field is never looked up
        /// as fixed, relation, calculated or complex.
        /// </summary>
        public override EntityProperty? RunInContext(SelectExpandClause? selectExpand, FilterClause? filter, SearchClause? search, int? subIndex)
        {
            //if there is an elastic Field with this name, set it
            if (fileEntry.ElasticProperties.TryGetValue(segment.Identifier, out var elasticField))
            {
                // Elastic, relation and calculated fields receive subIndex; fixed fields are built
                // without it.
                return new EntityValueProperty
                {
                    Property = FieldBuilder.MakeElasticField(elasticField, recordMMD, subIndex)
                };
            }
            else
            //if there is a fixed Field with this name, set it
            if (fileEntry.FixedProperties.TryGetValue(segment.Identifier, out var fixedField))
            {
                return new EntityValueProperty
                {
                    Property = FieldBuilder.MakeFixedField(fixedField, recordMMD)
                };
            }
            else
            //if there is a relation property for this field - set it
            if (fileEntry.RelationProperties.TryGetValue(segment.Identifier, out var relationProperty))
            {
                EntityItem entityItem = new() { SelectExpand = selectExpand };
                entityItem.SetProcessors(filter, search, context);

                return new EntityDeferredProperty
                {
                    Finish = (writer) => FieldBuilder.MakeRelationProp(writer, context, recordMMD, relationProperty, entityItem, subIndex)
                };
            }
            else
            //If this is a Calculated property - set it
            if(fileEntry.OverrideInfo?.CalculatedProperties is not null && fileEntry.OverrideInfo.CalculatedProperties.TryGetValue(segment.Identifier, out var calculated))
            {
                return new EntityValueProperty
                {
                    Property = FieldBuilder.MakeCalculatedField(calculated, recordMMD, subIndex)
                };
            }
            else
            //if there is a complex type property for this field - set it
            if (fileEntry.ComplexFields.TryGetValue(segment.Identifier, out var complexTypeDef))
            {
                EntityItem entityItem = new() { SelectExpand = selectExpand };
                entityItem.SetProcessors(filter, search, context);

                return new EntityDeferredProperty
                {
                    Finish = (writer) => FieldBuilder.MakeComplexProp(writer, context, recordMMD, fileEntry, complexTypeDef, entityItem)
                };
            }
            else
            if(segment.Identifier == "Index")
            {
                // Reports subIndex as an Int32, e.g. subIndex 3 gives Index = 3, and a null
                // subIndex gives 0.
                var Index = new ODataProperty
                {
                    Name = "Index",
                    PrimitiveTypeKind = Microsoft.OData.Edm.EdmPrimitiveTypeKind.Int32,
                    Value = subIndex ?? 0
                };
                return new EntityValueProperty
                {
                    Property = Index,
                };
            }
            return null;
        }
    }
}
