/*
 * Builds, from parsed OData filter nodes, processors that yield an Entity when run against a set
 * of query range variables. Each override first visits its source node to get a processor, then
 * wraps it in a delegate that runs later. Convert nodes handle untyped constants and nullability
 * changes, range variables are looked up by name, and navigation nodes follow relation segments;
 * everything else goes to the base visitor.
 */
using Microsoft.OData.UriParser;
using System;
using System.Linq;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter.Visitors
{
    class EntityQueryNodeVisitor : QueryNodeVisitor<IPilotProcessor<Entity>>
    {
        public override IPilotProcessor<Entity> Visit(ConvertNode nodeIn)
        {
            // A source with no type reference is accepted only as a constant, which becomes a
            // processor that yields a null entity.
            if (nodeIn.Source.TypeReference is null)
            {
                // 0 odata allowed for this case....
                if (nodeIn.Source is ConstantNode)
                    return PilotProcessor.Constant((Entity)null);
                else
                    throw new NotImplementedException();
            }
            else if (nodeIn.TypeReference.IsNullable != nodeIn.Source.TypeReference.IsNullable)
            {
                // Widening to nullable passes the source result through unchanged; only narrowing
                // to non-nullable needs the null check below.
                if (nodeIn.TypeReference.IsNullable) return nodeIn.Source.Accept(this);
                // Built once here and reused by every Process call of the returned processor.
                var baseProc = nodeIn.Source.Accept(this);
                return PilotProcessor.Create(delegate (QueryRangeVariables vars)
                {
                    var res = baseProc.Process(vars);
                    if (res is null) throw new NullReferenceException($"Node {nodeIn.ToString()}'s Source is null.");
                    return res;
                });
            }
            else return base.Visit(nodeIn);
        }

        public override IPilotProcessor<Entity> Visit(ResourceRangeVariableReferenceNode nodeIn)
        {
            return PilotProcessor.Create(delegate (QueryRangeVariables vars)
            {
                return vars.GetVariableOrDefault(nodeIn.Name);
            });
        }

        public override IPilotProcessor<Entity> Visit(SingleNavigationNode nodeIn)
        {
            var varGetter = nodeIn.Source.Accept(this);

            return PilotProcessor.Create(delegate (QueryRangeVariables vars)
            {
                var baseEntity = varGetter.Process(vars);
                var currentEntity = baseEntity;

                // Each segment is one relation hop, and the entity reached replaces currentEntity
                // for the next hop.
                foreach (var bindingEntry in nodeIn.BindingPath.PathSegments)
                {
                    // A segment missing from the current entity's relations makes the whole
                    // navigation yield null.
                    if (currentEntity.FileEntry.RelationProperties.TryGetValue(bindingEntry, out RelationDef relDef) == false)
                        return null;

                    // Having "variable, var", will make the compiler throw use of unassigned variable,
                    // So we use the current Entity to avoid assignement
                    currentEntity = currentEntity.Run(delegate (Belrelor.IMMD r)
                    {
                        var id = r.GetRelation(relDef.Index);

                        // Environment from the old variable is kept since we want these api calls to be safe
                        return new Entity(relDef.TargetFileEntry, id, currentEntity.Dbcur);
                    });
                };

                // With an empty path this is the base entity itself.
                return currentEntity;
            });
        }
    }
}
