/*
 * Compiles an OData filter or search expression tree into a tree of IPilotProcessor<bool> objects,
 * which can later be evaluated against QueryRangeVariables to yield true or false. Visiting a node
 * builds the processors at once, but no comparison runs until Process is called. Logical And and
 * Or recurse into this same visitor. Equality, ordering and Has operators hand each operand to a
 * typed visitor chosen from the operands' EDM types and then combine the two typed processors. Any
 * operator, or any combination of operand types, not matched here falls through to the base
 * visitor's handling.
 */
using System;
using Microsoft.OData.UriParser;
using Microsoft.OData.Edm;

namespace WebServices.Services.OData.Filter.Visitors
{
    internal class BooleanQueryNodeVisitor : ValueQueryNodeVisitor<bool>
    {
        #region Properties

        /// <summary>
        /// The EDM Boolean primitive type, looked up from the shared core model when each visitor
        /// instance is created and returned through the overridden base property.
        /// </summary>
        protected override IEdmType TypeDefinition { get; } = EdmCoreModel.Instance.GetPrimitiveType(EdmPrimitiveTypeKind.Boolean);

        #endregion

        #region Constructor

        /// <summary>
        /// A public parameterless constructor is required because the new() constraint in
        /// CreateProcessor instantiates BooleanQueryNodeVisitor for boolean equality operands.
        /// </summary>
        public BooleanQueryNodeVisitor()
        {
        }

        #endregion

        #region Implementation of QueryNodeVisitor<IPilotProcessor<bool>>

        /// <summary>
        /// Adds nothing of its own and defers wholly to the base visitor.
        /// </summary>
        public override IPilotProcessor<bool> Visit(AggregatedCollectionPropertyNode nodeIn)
        {
            return base.Visit(nodeIn);
        }

        /// <summary>
        /// Builds a fresh visitor of type V, uses that one instance to turn both operands into
        /// processors producing T, and passes the pair to the supplied factory. T must match what V
        /// yields. For example, V = IntegerQueryNodeVisitor pairs with T = long and produces an
        /// EqualityProcessor&lt;long&gt; or InequalityProcessor&lt;long&gt;.
        /// </summary>
        private IPilotProcessor<bool> CreateProcessor<T, V>(BinaryOperatorNode nodeIn, Func<IPilotProcessor<T>, IPilotProcessor<T>, IPilotProcessor<bool>> processor) where V : QueryNodeVisitor<IPilotProcessor<T>>, new()
        {
            var visitor = new V();
            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

            return processor(left, right);
        }

        /// <summary>
        /// Dispatches on the operator and then on the operand types. Each recognised case returns
        /// immediately, and every break leads to the base visitor call at the end.
        /// </summary>
        public override IPilotProcessor<bool> Visit(BinaryOperatorNode nodeIn)
        {
            switch (nodeIn.OperatorKind)
            {
                // Both sides are compiled as boolean expressions by this same visitor, so nested
                // conditions such as (a or b) and c recurse through here. Both child processors
                // are always built up front; only their evaluation is short-circuited.
                case BinaryOperatorKind.Or:
                    {
                        var left = ((QueryNode) nodeIn.Left).Accept(this);
                        var right = ((QueryNode) nodeIn.Right).Accept(this);

                        // The || operator skips right.Process whenever the left side is already
                        // true.
                        return PilotProcessor.Create(vars => left.Process(vars) || right.Process(vars));
                    }

                case BinaryOperatorKind.And:
                    {
                        var left = ((QueryNode) nodeIn.Left).Accept(this);
                        var right = ((QueryNode) nodeIn.Right).Accept(this);

                        // The && operator skips right.Process whenever the left side is already
                        // false.
                        return PilotProcessor.Create(vars => left.Process(vars) && right.Process(vars));
                    }

                case BinaryOperatorKind.Equal:
                {
                        // A missing type reference, as for a null literal, or an entity-typed
                        // operand is compared as Entity. This test comes first so the later
                        // checks, which read nodeIn.Left.TypeReference, are reached only when it
                        // is non-null.
                        if (nodeIn.Left.TypeReference == null ||
                            nodeIn.Left.TypeReference.Definition.TypeKind == EdmTypeKind.Entity)
                            return CreateProcessor<Entity, EntityQueryNodeVisitor>(nodeIn, ProcessorCreation.EqualityProcessor);

                        // Boolean and date operands are chosen from the left side alone; the right
                        // operand is then compiled with the same typed visitor.
                        if (nodeIn.Left.TypeReference.IsBoolean())
                            return CreateProcessor<bool, BooleanQueryNodeVisitor>(nodeIn, ProcessorCreation.EqualityProcessor);

                        if (nodeIn.Left.TypeReference.IsDate())
                            return CreateProcessor<Date, DateNodeVisitor>(nodeIn, ProcessorCreation.EqualityProcessor);

                        // Numeric cases need both sides in the same family: integral against
                        // integral compares as long, floating against floating as double. A mixed
                        // pair, such as an integral property against a floating literal, matches
                        // neither and reaches the break.
                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                            return CreateProcessor<long, IntegerQueryNodeVisitor>(nodeIn, ProcessorCreation.EqualityProcessor);

                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                            return CreateProcessor<double, FloatingQueryNodeVisitor>(nodeIn, ProcessorCreation.EqualityProcessor);


                        // No supported type matched, so control drops to the base visitor.
                        break;
                    }

                case BinaryOperatorKind.NotEqual:
                    {
                        // Mirrors the Equal branch case for case, swapping in the inequality
                        // factory, so eq and ne choose operand types the same way.
                        if (nodeIn.Left.TypeReference == null ||
                            nodeIn.Left.TypeReference.Definition.TypeKind == EdmTypeKind.Entity)
                            return CreateProcessor<Entity, EntityQueryNodeVisitor>(nodeIn, ProcessorCreation.InequalityProcessor);

                        if (nodeIn.Left.TypeReference.IsBoolean())
                            return CreateProcessor<bool, BooleanQueryNodeVisitor>(nodeIn, ProcessorCreation.InequalityProcessor);

                        if (nodeIn.Left.TypeReference.IsDate())
                            return CreateProcessor<Date, DateNodeVisitor>(nodeIn, ProcessorCreation.InequalityProcessor);

                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                            return CreateProcessor<long, IntegerQueryNodeVisitor>(nodeIn, ProcessorCreation.InequalityProcessor);

                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                            return CreateProcessor<double, FloatingQueryNodeVisitor>(nodeIn, ProcessorCreation.InequalityProcessor);

                        break;
                    }

                // Ordering operators handle only dates, integral pairs and floating pairs;
                // boolean, entity and enum operands fall through. Each block builds one typed
                // visitor for both sides and captures the two processors in a lambda that uses the
                // native operator for that type.
                case BinaryOperatorKind.GreaterThan:
                    {
                        if (nodeIn.Left.TypeReference.IsDate())
                        {
                            var visitor = new DateNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            // Dates are compared through the Date type's own comparison operators.
                            return PilotProcessor.Create(vars => left.Process(vars) > right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                        {
                            var visitor = new IntegerQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            // IntegerQueryNodeVisitor yields long, so both sides are compared in
                            // one common type whatever their declared integral width.
                            return PilotProcessor.Create(vars => left.Process(vars) > right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                        {
                            var visitor = new FloatingQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            // For double, any comparison involving NaN evaluates to false.
                            return PilotProcessor.Create(vars => left.Process(vars) > right.Process(vars));
                        }

                        break;
                    }

                // Uses the same three type families as GreaterThan and differs only in the
                // operator inside the lambda; the two less-than cases below follow the same
                // pattern.
                case BinaryOperatorKind.GreaterThanOrEqual:
                    {
                        if (nodeIn.Left.TypeReference.IsDate())
                        {
                            var visitor = new DateNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) >= right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                        {
                            var visitor = new IntegerQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) >= right.Process(vars));
                        }
                        
                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                        {
                            var visitor = new FloatingQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) >= right.Process(vars));
                        }

                        break;
                    }

                case BinaryOperatorKind.LessThan:
                    {
                        if (nodeIn.Left.TypeReference.IsDate())
                        {
                            var visitor = new DateNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) < right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                        {
                            var visitor = new IntegerQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) < right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                        {
                            var visitor = new FloatingQueryNodeVisitor();
                            var left = ((QueryNode) nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode) nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) < right.Process(vars));
                        }

                        break;
                    }

                case BinaryOperatorKind.LessThanOrEqual:
                    {
                        if (nodeIn.Left.TypeReference.IsDate())
                        {
                            var visitor = new DateNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) <= right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsIntegral() && nodeIn.Right.TypeReference.IsIntegral())
                        {
                            var visitor = new IntegerQueryNodeVisitor();
                            var left = ((QueryNode)nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode)nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) <= right.Process(vars));
                        }

                        if (nodeIn.Left.TypeReference.IsFloating() && nodeIn.Right.TypeReference.IsFloating())
                        {
                            var visitor = new FloatingQueryNodeVisitor();
                            var left = ((QueryNode) nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode) nodeIn.Right).Accept(visitor);

                            return PilotProcessor.Create(vars => left.Process(vars) <= right.Process(vars));
                        }

                        break;
                    }

                case BinaryOperatorKind.Has:
                    {
                        // Only a single enum value on the left qualifies; a collection of enums
                        // falls through to the break. The left operand's enum type definition is
                        // given to EnumQueryNodeVisitor, which then compiles both operands.
                        if (!nodeIn.Left.TypeReference.IsCollection() && nodeIn.Left.TypeReference.IsEnum())
                        {
                            var visitor = new EnumQueryNodeVisitor(nodeIn.Left.TypeReference.Definition as EdmEnumType);
                            var left = ((QueryNode) nodeIn.Left).Accept(visitor);
                            var right = ((QueryNode) nodeIn.Right).Accept(visitor);

                            // True when the two values share at least one set bit. For example,
                            // left 5 (bits 101) and right 4 (bits 100) give 4, so true; left 5 and
                            // right 2 (bits 010) give 0, so false. A right value of 0 always gives
                            // false.
                            return PilotProcessor.Create(vars => (left.Process(vars) & right.Process(vars)) != 0);
                        }

                        break;
                    }

                default:
                    break;
            }

            // Reached by every operator or type combination left unmatched above, including the
            // default case.
            return base.Visit(nodeIn);
        }

        public override IPilotProcessor<bool> Visit(ConstantNode nodeIn)
        {
            // The constant is unboxed straight to bool, so a constant holding null throws
            // NullReferenceException and one holding any other non-boolean value throws
            // InvalidCastException.
            return new Constant<bool>((bool) nodeIn.Value);
        }

        public override IPilotProcessor<bool> Visit(SearchTermNode nodeIn)
        {
            // A free-text search term becomes a SearchProcessor carrying the term's text.
            return new SearchProcessor(nodeIn.Text);
        }

        #endregion

        #region Processor

        /// <summary>
        /// Evaluates both operands on each Process call and compares their current values. The
        /// IEquatable&lt;T&gt; constraint makes l.Equals(r) bind to the typed Equals(T) overload.
        /// </summary>
        private class EqualityProcessor<T> : IPilotProcessor<bool> where T : IEquatable<T>
        {
            private readonly IPilotProcessor<T> left;
            private readonly IPilotProcessor<T> right;

            public EqualityProcessor(IPilotProcessor<T> left, IPilotProcessor<T> right)
            {
                this.left = left;
                this.right = right;
            }

            public bool Process(QueryRangeVariables variables)
            {
                var l = left.Process(variables);
                var r = right.Process(variables);

                // Two nulls count as equal, and null against non-null as unequal, without calling
                // Equals on a null. The null branch can only be taken when T is a reference type;
                // for value types such as long or bool the null test is always false and Equals
                // decides.
                return l == null ? r == null : l.Equals(r);
            }

            /// <summary>
            /// This explicit implementation of the non-generic interface returns the same result
            /// boxed as object, for callers that only hold an IPilotProcessor.
            /// </summary>
            object IPilotProcessor.Process(QueryRangeVariables variables) => Process(variables);
        }


        /// <summary>
        /// Exact negation of EqualityProcessor, including the null handling, so for every pair of
        /// values exactly one of the two returns true.
        /// </summary>
        private class InequalityProcessor<T> : IPilotProcessor<bool> where T : IEquatable<T>
        {
            private readonly IPilotProcessor<T> left;
            private readonly IPilotProcessor<T> right;

            public InequalityProcessor(IPilotProcessor<T> left, IPilotProcessor<T> right)
            {
                this.left = left;
                this.right = right;
            }

            public bool Process(QueryRangeVariables variables)
            {
                var l = left.Process(variables);
                var r = right.Process(variables);

                // For example, null against null gives false, null against a value gives true, and
                // 3 against 3 gives false.
                return l == null ? r != null : !l.Equals(r);
            }

            object IPilotProcessor.Process(QueryRangeVariables variables) => Process(variables);
        }

        /// <summary>
        /// Generic static methods stand in for the processor constructors because a constructor
        /// cannot be passed as a method group. CreateProcessor receives these methods, and C#
        /// infers T from its Func parameter type.
        /// </summary>
        private static class ProcessorCreation
        {
            public static IPilotProcessor<bool> EqualityProcessor<T>(IPilotProcessor<T> left, IPilotProcessor<T> right) where T : IEquatable<T>
            {
                return new EqualityProcessor<T>(left, right);
            }

            public static IPilotProcessor<bool> InequalityProcessor<T>(IPilotProcessor<T> left, IPilotProcessor<T> right) where T : IEquatable<T>
            {
                return new InequalityProcessor<T>(left, right);
            }
        }

        #endregion
    }
}
