/*
 * Holds one shipper as a nullable date, three string lists and a ulong list, all null until
 * assigned, with Number marked Index(1) as in the other models.
 */
namespace WebServices.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;




    public class SHIPPER {
        public DateTime? Date {
            get;
            set;
        }
        [Index(1)]
        public List<string> Number {
            get;
            set;
        }
        public List<string> Description {
            get;
            set;
        }
        public List<string> FlagString {
            get;
            set;
        }
        public List<ulong> So {
            get;
            set;
        }
    }
}
