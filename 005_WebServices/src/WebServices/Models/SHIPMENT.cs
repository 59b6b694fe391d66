/*
 * Holds one shipment as public auto-properties with no behavior of its own. Apart from the two
 * dates and two times, every member is a list, so a record can carry several values per field.
 * Nothing here keeps the lists the same length or lines up their positions, so entries at the same
 * index need not belong together.
 */
namespace WebServices.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.Eventing.Reader;
    using System.Web;




    public class SHIPMENT {
        public DateTime? Date {
            get;
            set;
        }
        /// <summary>
        /// Time and DepartureTime default to 0 even when the matching date is null, so a zero time
        /// alone does not show that a time was set.
        /// </summary>
        public ushort Time {
            get;
            set;
        }
        public DateTime? DepartureDate {
            get;
            set;
        }
        public ushort DepartureTime {
            get;
            set;
        }
        [Index(1)]
        public List<string> Number {
            get;
            set;
        }
        public List<string> Facility {
            get;
            set;
        }
        public List<string> FlagString {
            get;
            set;
        }
        public List<string> Truck {
            get;
            set;
        }
        public List<string> Driver {
            get;
            set;
        }
        public List<string> Loader {
            get;
            set;
        }
        public List<string> CommonCarrier {
            get;
            set;
        }
        public List<string> Comments {
            get;
            set;
        }
        public List<string> LoadDate {
            get;
            set;
        }
        public List<string> LoadTime {
            get;
            set;
        }
        public List<string> DeliveryDate {
            get;
            set;
        }
        public List<string> DeliveryTime {
            get;
            set;
        }
        public List<string> OrderComments {
            get;
            set;
        }
        public List<string> OrderDeliveryAddress {
            get;
            set;
        }
        public List<string> Pallets {
            get;
            set;
        }
        public List<string> LooseBags {
            get;
            set;
        }
        /// <summary>
        /// Unlike the other lists, So holds ulong values, and it is null until assigned.
        /// </summary>
        public List<ulong> So {
            get;
            set;
        }
    }
}
