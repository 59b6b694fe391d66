/*
 * Walks parsed OData query nodes to produce a boolean, keeping the context, current file entry and
 * IMMD object it was constructed with.
 */
using Microsoft.OData.UriParser;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Search
{
    class SearchVisitor : QueryNodeVisitor<bool>
    {
        readonly PilotODataContext context;
        readonly FileEntry currentEntry;
        readonly Belrelor.IMMD recordMMD;

        public SearchVisitor(PilotODataContext context, FileEntry currentEntry, Belrelor.IMMD recordMMD)
        {
            this.context = context;
            this.currentEntry = currentEntry;
            this.recordMMD = recordMMD;
        }

        /// <summary>
        /// Binary operator nodes are handed straight to the base QueryNodeVisitor handling, without
        /// using the stored fields.
        /// </summary>
        public override bool Visit(BinaryOperatorNode nodeIn)
        {
            return base.Visit(nodeIn);
        }
    }
}
