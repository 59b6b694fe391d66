using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Belrelor;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter.Visitors
{
    class FloatingQueryNodeVisitor : ValueQueryNodeVisitor<double>
    {
        protected override IEdmType TypeDefinition { get; } = EdmCoreModel.Instance.GetPrimitiveType(EdmPrimitiveTypeKind.Int64);

        /// <summary>
        /// Node F.A.a is expecting an element e: E from a database D.
        /// Create a functor that given a value for D will retrieve E from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<double> Visit(SingleValuePropertyAccessNode nodeIn)
        {
            var varProc = nodeIn.Source.Accept(new EntityQueryNodeVisitor());

            return new FloatingPointProcessor(nodeIn, varProc);
        }

        /// <summary>
        /// The whole convert node, not its source, goes to IntegerQueryNodeVisitor. That visitor
        /// only redirects floating targets, so an integral target ends in its base.Visit and the
        /// node is not passed back here.
        /// </summary>
        public override IPilotProcessor<double> Visit(ConvertNode nodeIn)
        {
            // When we have int's we dont actually have int
            if (Microsoft.OData.Edm.EdmTypeSemantics.IsIntegral(nodeIn.TypeReference))
            {
                var intProc = nodeIn.Accept(new IntegerQueryNodeVisitor());

                // Widens the long result to double; values beyond 2^53 lose precision, e.g.
                // 9007199254740993 becomes 9007199254740992.
                return new ProcessorDelegate<double>(vars => intProc.Process(vars));
            }

            return base.Visit(nodeIn);
        }

        /// <summary>
        /// Node is expecting the result of a Operand Op Operand, which will end up being computed and then set.
        /// Create a functor that given a value for entity of a database D, it will retrieve O1 Op O2 from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<double> Visit(BinaryOperatorNode nodeIn)
        {
            var left = nodeIn.Left.Accept(this);
            var right = nodeIn.Right.Accept(this);

            return new FloatOpProcessor(left, right, nodeIn.OperatorKind);
        }

        /// <summary>
        /// Create a functor for operand Op Operand where the result is on the form of a double,
        /// Which will already contain the computation of the two operands.
        /// </summary>
        class FloatOpProcessor : IPilotProcessor<double>, IPilotProcessor
        {
            readonly IPilotProcessor<double> left;
            readonly IPilotProcessor<double> right;
            readonly BinaryOperatorKind op;

            public FloatOpProcessor(IPilotProcessor<double> left, IPilotProcessor<double> right, BinaryOperatorKind op)
            {
                this.left = left;
                this.right = right;
                this.op = op;
            }

            public double Process(QueryRangeVariables vars)
            {
                // Both operands are always evaluated, left first, even when the result would not
                // depend on one of them.
                var valL = left.Process(vars);
                var valR = right.Process(vars);

                switch (op)
                {
                    case BinaryOperatorKind.Add: return valL + valR;
                    case BinaryOperatorKind.Subtract: return valL - valR;
                    case BinaryOperatorKind.Multiply: return valL * valR;
                    // Dividing by zero does not throw: it yields Infinity, -Infinity, or NaN for
                    // 0/0. Modulo by zero yields NaN.
                    case BinaryOperatorKind.Divide: return valL / valR;
                    case BinaryOperatorKind.Modulo: return valL % valR;
                    // Any other operator, such as a comparison or logical one, throws only when
                    // the filter is evaluated, not when this processor is built.
                    default: throw new System.InvalidOperationException("Wrong op for interger operation: " + op.ToString());
                }
            }

            object IPilotProcessor.Process(QueryRangeVariables vars)
            {
                return Process(vars);
            }
        }

        /// <summary>
        /// Contruct a functor that given a value for entity of a database D, it will retrieve a value of type double for it.
        /// </summary>
        class FloatingPointProcessor : IPilotProcessor<double>, IPilotProcessor
        {
            readonly SingleValuePropertyAccessNode nodeIn;
            IPilotProcessor<Entity> varProc;

            public FloatingPointProcessor(SingleValuePropertyAccessNode nodeIn, IPilotProcessor<Entity> varProc)
            {
                this.nodeIn = nodeIn;
                this.varProc = varProc;
            }

            public double Process(QueryRangeVariables vars)
            {
                var entity = varProc.Process(vars);

                return entity.Run(delegate (IMMD r)
                {
                    // Retrieve from the cache dictionary if we already memoized the value
                    if (entity.CachedValues.TryGetValue(nodeIn.Property.Name, out object val) && val is double vald)
                        return vald;

                    // Else, if it's in the database we go and get it. If we can't find it we must look in the calculated values.
                    if (entity.FileEntry.ElasticProperties.TryGetValue(nodeIn.Property.Name, out ElasticFieldDef prop))
                    {
                        var value = prop.GetValue(r);

                        if (value is double d)
                        {
                            entity.CachedValues[nodeIn.Property.Name] = d; // Associate it to the input's PK (Set input's variable)
                            return d;
                        }
                    }
                    else if (entity.FileEntry.FixedProperties.TryGetValue(nodeIn.Property.Name, out FixedFieldDef fixProp))
                    {
                        // Fixed-field values are read from the row on every access and are never
                        // cached.
                        return fixProp.GetFloatingValue(r);
                    }
                    else if (entity.FileEntry.OverrideInfo?.CalculatedProperties != null &&
                        entity.FileEntry.OverrideInfo.CalculatedProperties.TryGetValue(nodeIn.Property.Name, out CalculatedProperty calc))
                    {
                        var value = calc.GetValue(r, 0);
                        if (value is double d)
                        {
                            entity.CachedValues[nodeIn.Property.Name] = d; // Associate it to the input's PK (Set input's variable)
                            return d;
                        }
                    }

                    // Returns 0 when the name is in no table or an elastic or calculated value is
                    // not a double. Such a value is never cached, so it is re-read on every
                    // access.
                    return default;
                });
            }

            object IPilotProcessor.Process(QueryRangeVariables variables)
            {
                return Process(variables);
            }
        }
    }
}
