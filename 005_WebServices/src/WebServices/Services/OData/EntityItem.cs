/*
 * Holds a query item's $filter, $select/$expand and $search clauses, and compiles the filter and
 * search into boolean processors through BooleanQueryNodeVisitor. Confirm then tests a record's
 * range variables against both processors. Until SetProcessors supplies an expression, each
 * processor is a constant true, so an item with no filter or search accepts every record.
 */
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using WebServices.Models.OData;
using WebServices.Services.OData;
using WebServices.Services.OData.Filter;
using WebServices.Services.OData.Filter.Visitors;
using Belrelor;
using System.Linq.Expressions;
using Microsoft.OData;

namespace WebServices.Services.OData
{
    class EntityItem : IEntityItem
    {
        public FilterClause Filter { get; private set; }
        public SelectExpandClause SelectExpand { get; set; }
        public SearchClause SearchClause { get; private set; }

        private IPilotProcessor<bool> FilterProcessor = new Constant<bool>(true);
        private IPilotProcessor<bool> SearchProcessor = new Constant<bool>(true);

        public bool Confirm(QueryRangeVariables queryVars)
        {
            // && short-circuits, so the search processor is not evaluated for records the filter
            // already rejected.
            return FilterProcessor.Process(queryVars)
                && SearchProcessor.Process(queryVars);
        }

        /// <summary>
        /// Filter and SearchClause are stored even when null. A processor is replaced only when its
        /// clause has an expression, so a missing clause leaves the current processor in place.
        /// </summary>
        public void SetProcessors(FilterClause filter, SearchClause search, PilotODataContext context)
        {
            Filter = filter;
            if (Filter?.Expression != null)
            {
                var filterVisitor = new BooleanQueryNodeVisitor();
                FilterProcessor = Filter.Expression.Accept(filterVisitor);
            }

            SearchClause = search;

            if (SearchClause?.Expression != null)
            {
                var searchVisitor = new BooleanQueryNodeVisitor();
                SearchProcessor = SearchClause.Expression.Accept(searchVisitor);
            }
        }
    }

}
