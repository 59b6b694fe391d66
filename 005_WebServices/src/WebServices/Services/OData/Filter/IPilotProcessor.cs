namespace WebServices.Services.OData.Filter
{
    /// <summary>
    /// A compiled piece of a query ($filter, $search): given the range variables of one record, gives its value.
    /// </summary>
    public interface IPilotProcessor
    {
        object Process(QueryRangeVariables variables);
    }

    /// <summary>
    /// The typed Process hides the object one, so implementers give both, the untyped one boxing
    /// the typed result.
    /// </summary>
    public interface IPilotProcessor<T> : IPilotProcessor
    {
        new T Process(QueryRangeVariables variables);
    }
}
