using static System.Runtime.CompilerServices.RuntimeHelpers;
using static System.Diagnostics.Debug;

namespace WebServices.Services.OData.Filter
{
    public abstract class BaseProcessor<T> : IPilotProcessor<T>
    {
        // every processor should provide a typed value
        public abstract T Process(QueryRangeVariables vars);

        // forward IPilotProcessor implementation
        object IPilotProcessor.Process(QueryRangeVariables variables) => Process(variables);
    }
}
