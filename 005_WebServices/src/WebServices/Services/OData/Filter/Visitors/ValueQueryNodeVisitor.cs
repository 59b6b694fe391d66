/*
 * Builds processors for value-typed filter results: conversions pass the source processor through,
 * and constants are changed to T with Convert.ChangeType, e.g. literal 5 becomes 5.0 when T is
 * double.
 */
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;

namespace WebServices.Services.OData.Filter.Visitors
{
    internal abstract class ValueQueryNodeVisitor<T> : QueryNodeVisitor<IPilotProcessor<T>> where T : struct
    {
        protected abstract IEdmType TypeDefinition { get; }

        public override IPilotProcessor<T> Visit(ConvertNode nodeIn)
        {
            return nodeIn.Source.Accept(this);
        }

        public override IPilotProcessor<T> Visit(ConstantNode nodeIn)
        {
            return new Constant<T>((T)System.Convert.ChangeType(nodeIn.Value, typeof(T)));
        }
    }
}
