using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Belrelor;
using System.Linq;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter.Visitors
{
    class EnumQueryNodeVisitor : ValueQueryNodeVisitor<long>
    {
        protected override IEdmType TypeDefinition { get; }

        public EnumQueryNodeVisitor(EdmEnumType enumType)
        {
            TypeDefinition = enumType;
        }

        /// <summary>
        /// Node F.A.a is expecting an element e: E from a database D.
        /// Create a functor that given a value for D will retrieve E from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<long> Visit(SingleValuePropertyAccessNode nodeIn)
        {
            // Only the source is compiled here; the property is read from the record each time the
            // processor runs.
            var varProc = nodeIn.Source.Accept(new EntityQueryNodeVisitor());

            return new EnumProcessor(nodeIn, varProc);
        }

        /// <summary>
        /// Node is expecting a Constant number's value,
        /// Create a functor that given a value for D will retrieve c: E from it.
        /// </summary>
        /// <param name="nodeIn"></param>
        /// <returns></returns>
        public override IPilotProcessor<long> Visit(ConstantNode nodeIn)
        {
            // Extract the value
            if (nodeIn.Value is ODataEnumValue oen && long.TryParse(oen.Value, out long res))
            {
                // An enum literal whose text is already a number is used as is; a named literal
                // falls through to the member lookup below.
                return new Constant<long>(res);
            }
            else if (nodeIn.Value is long l)
            {
                return new Constant<long>(l);
            }
            else if (nodeIn.Value is int i)
            {
                return new Constant<long>(i);
            }
            else if (nodeIn.Value is short s)
            {
                return new Constant<long>(s);
            }
            else if (nodeIn.Value is byte b)
            {
                return new Constant<long>(b);
            }
            else if (nodeIn.TypeReference.Definition is EdmEnumType et)
            {
                // This is only used by MT?Sex=Male,Female and it needs to be able to convert "Male,Female" to 12,
                // not 8, which is how OData stores it by default.
                var mask = nodeIn.LiteralText
                    .Split(',')
                    .Select(t => et.Members.FirstOrDefault(m => m.Name == t))
                    .Where(m => m != null)
                    .Aggregate(0L, (a, m) => a | m.Value.Value);

                // Unknown names are dropped, and an empty or all-unknown list gives 0. With
                // members valued 4 and 8, listing both gives 12.
                return new Constant<long>(mask);
            }
            else if (nodeIn.Value is string str && long.TryParse(str, out var val))
            {
                // A plain string constant is accepted only if it parses as a whole number.
                return new Constant<long>(val);
            }
            else
            {
                // Anything else goes through the base conversion, which throws when the value
                // can't become a long.
                return base.Visit(nodeIn);
            }
        }
    }

    /// <summary>
    /// Contruct a functor that given a value for entity of a database D, it will retrieve a value of type [E] for it.
    /// </summary>
    class EnumProcessor : IPilotProcessor<long>, IPilotProcessor
    {
        readonly SingleValuePropertyAccessNode nodeIn;
        readonly IPilotProcessor<Entity> varProc;

        public EnumProcessor(SingleValuePropertyAccessNode nodeIn, IPilotProcessor<Entity> varProc)
        {
            this.nodeIn = nodeIn;
            this.varProc = varProc;
        }

        /// <summary>
        /// Gives the property's value for one record as a long, so it can be compared with the
        /// constants built above.
        /// </summary>
        public long Process(QueryRangeVariables vars)
        {
            var entity = varProc.Process(vars);

            return entity.Run(delegate (IMMD r)
            {
                if (entity.FileEntry.ElasticProperties.TryGetValue(nodeIn.Property.Name, out ElasticFieldDef prop))
                {
                    if (prop.EnumType.IsFlags)
                    {
                        // A flags field ORs every stored value at sub index 0 into one mask, the
                        // same form as a constant name list.
                        var val = prop.GetEnumValues(r, 0).Aggregate(0, (a, i) => a | i);
                        return val;
                    }
                    else
                    {
                        var val = r.GetFieldString(prop.Index);

                        // Dirty patch:
                        // If the val is not a number but a character, return imapping charToInt..
                        if (val.Length == 1 && char.IsLetterOrDigit(val[0]))
                        {
                            // A single digit gives its number. A single letter maps A to 10, B to
                            // 11 and so on, in either case.
                            if (long.TryParse(val, out long lres))
                                return lres;
                            else
                                return char.ToUpper(val[0]) - 'A' + 10;
                        }
                    }
                }
                else if (entity.FileEntry.FixedProperties.TryGetValue(nodeIn.Property.Name, out FixedFieldDef fixProp))
                {
                    return fixProp.GetIntegralValue(r);
                }

                // An unknown property, or a non-flags value that is not one letter or digit, gives
                // 0.
                return default;
            });
        }

        object IPilotProcessor.Process(QueryRangeVariables variables)
        {
            return Process(variables);
        }
    }
}
