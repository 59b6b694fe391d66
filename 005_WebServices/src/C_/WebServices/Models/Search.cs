using System.Collections.Generic;

namespace WebServices.Models {
    class Search {
        public List<string> Keywords { get; internal set; }
        public bool ById { get; internal set; }
    }
}
