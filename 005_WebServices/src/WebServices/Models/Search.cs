/*
 * Carries a list of keywords and a ById flag for a search.
 */
using System.Collections.Generic;

namespace WebServices.Models {
    class Search {
        public List<string> Keywords { get; set; }
        public bool ById { get; set; }
    }
}
