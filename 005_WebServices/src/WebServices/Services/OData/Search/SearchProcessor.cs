/*
 * Answers whether a free-text term occurs in the current entity. For each index definition of the
 * entity's file entry, it finds the elastic property with the same field name, reads that field as
 * a string and returns true on the first substring match. Index definitions with no matching
 * elastic property are skipped.
 */
using System.Linq;
using Belrelor;
using WebServices.Models.OData;

namespace WebServices.Services.OData.Filter
{
    class SearchProcessor : IPilotProcessor<bool>
    {
        string searchTerm;
        public SearchProcessor(string searchTerm)
        {
            // Lowered once here and compared against lowered field values, making the match
            // case-insensitive under the current culture.
            this.searchTerm = searchTerm.ToLower();
        }

        public bool Process(QueryRangeVariables variables)
        {
            var currentEntry = variables.DefaultVariable;
            return currentEntry.Run(recordMMD =>
            {
                foreach (var index in currentEntry.FileEntry.IndexDefs.Values)
                {
                    if (currentEntry.FileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == index.FieldName) is ElasticFieldDef elasticFieldDef)
                    {
                        string fieldValue = recordMMD.GetFieldString(elasticFieldDef.Index, 0).ToLower();
                        if (fieldValue.Contains(searchTerm)) return true;
                    }
                }
                return false;
            });
        }

        object IPilotProcessor.Process(QueryRangeVariables variables) => Process(variables);
    }
}
