/*
 * Builds processors for reference-typed filter values from OData query nodes, covering conversions
 * and constants here. A conversion from a nullable source to a non-nullable target wraps the
 * source processor, so a null result throws when the filter is evaluated rather than passing on as
 * a value.
 */
using Microsoft.OData.Edm;
using System;
using Microsoft.OData.UriParser;

namespace WebServices.Services.OData.Filter.Visitors
{
    internal abstract class RefQueryNodeVisitor<T> : QueryNodeVisitor<IPilotProcessor<T>> where T : class
    {
        protected abstract IEdmType TypeDefinition { get; }

        public override IPilotProcessor<T> Visit(ConvertNode nodeIn)
        {
            var source = nodeIn.Source.Accept(this);
            // Only the nullable-to-non-nullable case adds the null check; any other conversion
            // returns the source processor unchanged, with no type conversion.
            if(!nodeIn.TypeReference.IsNullable && nodeIn.Source.TypeReference.IsNullable)
                return new RefQueryProcessor(source);

            return source;
        }

        public override IPilotProcessor<T> Visit(ConstantNode nodeIn)
        {
            // A direct cast, so the literal must already be a T or null.
            return new Constant<T>((T)nodeIn.Value);
        }

        // Processor that converts nulls to exceptions.
        private class RefQueryProcessor : BaseProcessor<T>
        {
            private IPilotProcessor<T> source;

            public RefQueryProcessor(IPilotProcessor<T> source)
            {
                this.source = source;
            }
            public override T Process(QueryRangeVariables vars)
            {
                var val = source.Process(vars);
                if(val == null) throw new NullReferenceException("Tried to convert a nullable value to an actual value");
                return val;
            }
        }
    }
}
