using Microsoft.OData.UriParser;
using WebServices.Services.OData.Filter;

namespace WebServices.Services.OData
{
    /// <summary>
    /// What is asked of the records of one level of a query: its $filter, its $select/$expand, and whether a record passes.
    /// </summary>
    interface IEntityItem
    {
        FilterClause Filter { get; }

        SelectExpandClause SelectExpand { get; }

        /// <summary>
        /// True only when the record bound in the range variables passes both the filter and the
        /// search.
        /// </summary>
        bool Confirm(QueryRangeVariables queryVars);
    }
}
