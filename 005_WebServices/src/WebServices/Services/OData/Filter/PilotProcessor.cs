/*
 * Factory helpers that build processors: Constant wraps a fixed value, and Create wraps a function
 * of the query variables.
 */
using System;

namespace WebServices.Services.OData.Filter
{
    public static class PilotProcessor
    {
        public static IPilotProcessor<T> Constant<T>(T value) => new Constant<T>(value);
        public static IPilotProcessor<T> Create<T>(Func<QueryRangeVariables, T> process) => new ProcessorDelegate<T>(process);
    }
}
