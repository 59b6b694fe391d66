using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Belrelor;
using System;
using System.Linq;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter.Visitors
{
    /// <summary>
    /// Helps to contruct a DateProcessor functor that given an entry E from a database D, it will retrieve a value from it and return it.
    /// Functors returned by this class are to be used as an argument to the Expression method of the UriParser's SearchClause.
    /// </summary>
    class DateNodeVisitor : ValueQueryNodeVisitor<Date>
    {
        protected override IEdmType TypeDefinition { get; } = EdmCoreModel.Instance.GetPrimitiveType(EdmPrimitiveTypeKind.Date);

        /// <summary>
        /// Node F.A.a is expecting a element E from a database D.
        /// Create a functor that given a value for D will retrieve E from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<Date> Visit(SingleValuePropertyAccessNode nodeIn)
        {
            // The source node is resolved to an entity processor once, when the filter is built;
            // each Process call then only evaluates it for the current row.
            var varProc = nodeIn.Source.Accept(new EntityQueryNodeVisitor());

            return new DateProcessor(nodeIn, varProc);
        }

        /// <summary>
        /// Contruct a functor that given a value for entity of a database D, it will retrieve a value of type [E] for it.
        /// </summary>
        class DateProcessor : BaseProcessor<Date>
        {
            readonly SingleValuePropertyAccessNode nodeIn;
            readonly IPilotProcessor<Entity> varProc;

            public DateProcessor(SingleValuePropertyAccessNode nodeIn, IPilotProcessor<Entity> varProc)
            {
                this.nodeIn = nodeIn;
                this.varProc = varProc;
            }

            public override Date Process(QueryRangeVariables vars)
            {
                var entity = varProc.Process(vars);

                // Elastic properties take priority: a name found there is never looked up among
                // fixed properties, even when its text does not parse as a Date.
                return entity.Run(delegate (IMMD r)
                {
                    if (entity.FileEntry.ElasticProperties.TryGetValue(nodeIn.Property.Name, out ElasticFieldDef prop))
                    {
                        if (Date.TryParse(r.GetFieldString(prop.Index), out Date val))
                            return val;
                    }
                    else if (entity.FileEntry.FixedProperties.TryGetValue(nodeIn.Property.Name, out FixedFieldDef fixProp))
                    {
                        var val = r.GetFixedDate(fixProp.Offset);

                        // A null fixed date becomes default(DateTime), so a missing value compares
                        // as that date rather than as null.
                        return (Date)(val.HasValue ? val.Value.Date : default(DateTime));
                    }

                    // Reached when the name is in neither table or the elastic text does not
                    // parse.
                    return default;
                });
            }
        }
    }
}
