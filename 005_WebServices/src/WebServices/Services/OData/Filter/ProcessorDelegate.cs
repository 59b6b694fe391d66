/*
 * Adapts a function of the query variables into a processor, calling it on every Process call,
 * typed or untyped.
 */
using System;

namespace WebServices.Services.OData.Filter
{
    public sealed class ProcessorDelegate<T> : IPilotProcessor<T>
    {
        private readonly Func<QueryRangeVariables, T> process;

        public ProcessorDelegate(Func<QueryRangeVariables, T> process)
        {
            // A null delegate is rejected here, so the failure surfaces at construction rather
            // than at the first Process call.
            this.process = process ?? throw new ArgumentNullException(nameof(process));
        }

        public T Process(QueryRangeVariables variables)
            => process(variables);

        object IPilotProcessor.Process(QueryRangeVariables variables) => process(variables);
    }
}
