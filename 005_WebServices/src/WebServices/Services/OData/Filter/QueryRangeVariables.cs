/*
 * Holds the entities a filter expression can reach by range variable name, with a default entity
 * returned whenever a name is empty or not registered.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace WebServices.Services.OData.Filter
{
    public class QueryRangeVariables
    {
        public Dictionary<string, Entity> Variables { get; } = new Dictionary<string, Entity>();
        public QueryRangeVariables(string defaultVarName, Entity defaultEntry)
        {
            DefaultVariable = defaultEntry;

            if (!string.IsNullOrEmpty(defaultVarName))
            {
                Variables[defaultVarName] = DefaultVariable;
            }
        }

        /// <summary>
        /// Setting this later does not change the entry already stored in Variables under the
        /// constructor's name.
        /// </summary>
        public Entity DefaultVariable { get; set; }

        public Entity GetVariableOrDefault(string varName)
        {
            if (!string.IsNullOrEmpty(varName) && Variables.TryGetValue(varName, out var variable)) return variable;
            return DefaultVariable;
        }
    }
}
