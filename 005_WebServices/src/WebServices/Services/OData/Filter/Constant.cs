/*
 * Wraps one fixed value as a processor that returns it unchanged, whatever variables are passed,
 * through both the typed and untyped Process.
 */
namespace WebServices.Services.OData.Filter
{
    public sealed class Constant<T> : IPilotProcessor<T>
    {
        public Constant(T value)
        {
            Value = value;
        }

        public T Value { get; }

        public T Process(QueryRangeVariables variables)
            => Value;

        object IPilotProcessor.Process(QueryRangeVariables variables) => Value;
    }
}
