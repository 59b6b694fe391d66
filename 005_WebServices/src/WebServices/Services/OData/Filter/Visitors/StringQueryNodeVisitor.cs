/*
 * Builds processors for string-typed OData filter nodes, turning constants into fixed values and
 * leaving other node kinds to the base visitor.
 */
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using System;

namespace WebServices.Services.OData.Filter.Visitors
{
    class StringQueryNodeVisitor : RefQueryNodeVisitor<string>
    {
        protected override IEdmType TypeDefinition { get; } = EdmCoreModel.Instance.GetPrimitiveType(EdmPrimitiveTypeKind.String);

        public override IPilotProcessor<string> Visit(ConstantNode nodeIn)
        {
            // Using "as" makes a constant whose value isn't a string become a null constant rather
            // than throwing.
            return new Constant<string>(nodeIn.Value as string);
        }
    }
}
