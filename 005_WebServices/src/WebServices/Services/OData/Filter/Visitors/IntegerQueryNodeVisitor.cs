using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Belrelor;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter.Visitors
{
    /// <summary>
    /// Helps to contruct a IntegerProcessor functor that given an entry E from a database D, it will retrieve a value from it and return it.
    /// Functors returned by this class are to be used as an argument to the Expression method of the UriParser's SearchClause.
    /// </summary>
    class IntegerQueryNodeVisitor : ValueQueryNodeVisitor<long>
    {
        protected override IEdmType TypeDefinition { get; } = EdmCoreModel.Instance.GetPrimitiveType(EdmPrimitiveTypeKind.Int64);

        /// <summary>
        /// Node F.A.a is expecting an element E from a database D.
        /// Create a functor that given a value for D will retrieve E from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<long> Visit(SingleValuePropertyAccessNode nodeIn)
        {
            var varProc = nodeIn.Source.Accept(new EntityQueryNodeVisitor());

            return new SPAccessIntProcessor(nodeIn, varProc);
        }

        /// <summary>
        /// The whole node, not its source, goes to the floating visitor. Its own ConvertNode check
        /// only takes integral targets, so the node ends in its base.Visit and does not come back
        /// here.
        /// </summary>
        public override IPilotProcessor<long> Visit(ConvertNode nodeIn)
        {
            // When we convert int to floating point, we dont actually have an int
            if (Microsoft.OData.Edm.EdmTypeSemantics.IsFloating(nodeIn.TypeReference))
            {
                var floatVis = new FloatingQueryNodeVisitor();
                var intProc = nodeIn.Accept(floatVis);

                // The cast truncates toward zero, e.g. 2.9 gives 2 and -2.9 gives -2. NaN and
                // values outside the long range give an unspecified result in an unchecked
                // context.
                return new ProcessorDelegate<long>(vars => (long)intProc.Process(vars));
            }

            return base.Visit(nodeIn);
        }

        /// <summary>
        /// Node is expecting the result of a Operand Op Operand, which will end up being computed and then set.
        /// Create a functor that given a value for entity of a database D, it will retrieve O1 Op O2 from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<long> Visit(BinaryOperatorNode nodeIn)
        {
            var left = nodeIn.Left.Accept(this);
            var right = nodeIn.Right.Accept(this);

            return new IntOpProcessor(left, right, nodeIn.OperatorKind);
        }

        /// <summary>
        /// Create a functor for operand Op Operand where the result is on the form of a long,
        /// Which will already contain the computation of the two operands.
        /// </summary>
        class IntOpProcessor : IPilotProcessor<long>, IPilotProcessor
        {
            readonly IPilotProcessor<long> left;
            readonly IPilotProcessor<long> right;
            readonly BinaryOperatorKind op;

            public IntOpProcessor(IPilotProcessor<long> left, IPilotProcessor<long> right, BinaryOperatorKind op)
            {
                this.left = left;
                this.right = right;
                this.op = op;
            }

            public long Process(QueryRangeVariables vars)
            {
                // Both operands are always evaluated, left first.
                var valL = left.Process(vars);
                var valR = right.Process(vars);

                switch (op)
                {
                    // Add, Subtract and Multiply wrap on overflow unless arithmetic is checked,
                    // e.g. long.MaxValue + 1 gives long.MinValue.
                    case BinaryOperatorKind.Add: return valL + valR;
                    case BinaryOperatorKind.Subtract: return valL - valR;
                    case BinaryOperatorKind.Multiply: return valL * valR;
                    // Division truncates toward zero (7 / 2 is 3, -7 / 2 is -3) and throws
                    // DivideByZeroException when the right operand is 0. Modulo keeps the sign of
                    // the left operand (-7 % 2 is -1) and also throws on 0.
                    case BinaryOperatorKind.Divide: return valL / valR;
                    case BinaryOperatorKind.Modulo: return valL % valR;
                    default: throw new System.InvalidOperationException("Wrong op for interger operation: " + op.ToString());
                }
            }

            object IPilotProcessor.Process(QueryRangeVariables vars)
            {
                return Process(vars);
            }
        }

        /// <summary>
        /// Contruct a functor that given a value for entity of a database D, it will retrieve a value of type long for it.
        /// </summary>
        class SPAccessIntProcessor : IPilotProcessor<long>, IPilotProcessor
        {
            readonly SingleValuePropertyAccessNode nodeIn;
            readonly IPilotProcessor<Entity> varProc;

            public SPAccessIntProcessor(SingleValuePropertyAccessNode nodeIn, IPilotProcessor<Entity> varProc)
            {
                this.nodeIn = nodeIn;
                this.varProc = varProc;
            }

            public long Process(QueryRangeVariables vars)
            {
                var entity = varProc.Process(vars);

                return entity.Run(delegate (IMMD r)
                {
                    // An elastic value that is not a long yields 0. The fixed and calculated
                    // tables are never consulted for a name found here.
                    if (entity.FileEntry.ElasticProperties.TryGetValue(nodeIn.Property.Name, out ElasticFieldDef prop))
                    {
                        var value = prop.GetValue(r);

                        if (value is long l)
                            return l;
                    }
                    else if (entity.FileEntry.FixedProperties.TryGetValue(nodeIn.Property.Name, out FixedFieldDef fixProp))
                    {
                        // Unlike the floating path, no value is cached here, so every access
                        // re-reads the row.
                        return fixProp.GetIntegralValue(r);
                    }
                    else if (entity.FileEntry.OverrideInfo?.CalculatedProperties != null &&
                        entity.FileEntry.OverrideInfo.CalculatedProperties.TryGetValue(nodeIn.Property.Name, out CalculatedProperty calc))
                    {
                        var value = calc.GetValue(r, 0);
                        if (value is long l)
                            return l;
                    }

                    // Returned when the name is in no table, or a calculated value is not a long.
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
