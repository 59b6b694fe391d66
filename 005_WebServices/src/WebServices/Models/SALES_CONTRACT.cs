/*
 * Holds one sales contract as a plain set of public auto-properties, with no constructor, logic or
 * validation, so every value stays exactly as it was set. Reference-typed members, including the
 * four string lists, start as null, and numeric members start at zero until assigned. Three
 * members carry an Index attribute numbered 1 to 3; the class never reads these attributes itself.
 */
namespace WebServices.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;


    

    public class SALES_CONTRACT {
        /// <summary>
        /// Nullable, so a contract can have no date at all; when unset it is null, not
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Date {
            get;
            set;
        }
        /// <summary>
        /// A ushort holds only 0 through 65535 and reads 0 when never set, which looks the same as
        /// an explicit zero.
        /// </summary>
        public ushort Flag {
            get;
            set;
        }
        public ushort NumberOfYears {
            get;
            set;
        }
        /// <summary>
        /// First of the three indexed members, and the only one stored as text; Variety and
        /// Customer are ulong.
        /// </summary>
        [Index(1)]
        public string Number {
            get;
            set;
        }
        /// <summary>
        /// Multi-valued fields are List&lt;string&gt; and default to null rather than an empty
        /// list, so check them before enumerating or adding.
        /// </summary>
        public List<string> Comments {
            get;
            set;
        }
        public string Certified {
            get;
            set;
        }
        public string Quality {
            get;
            set;
        }
        public List<string> TotalAcres {
            get;
            set;
        }
        public List<string> TotalQuantity {
            get;
            set;
        }
        /// <summary>
        /// Purity, Germ, Weed and the other quality figures are plain strings, so no numeric range
        /// or format is enforced; "98.5" and "98.5%" are both stored exactly as given.
        /// </summary>
        public string Purity {
            get;
            set;
        }
        public string OtherCrop {
            get;
            set;
        }
        public string Inert {
            get;
            set;
        }
        public string Weed {
            get;
            set;
        }
        public string Germ {
            get;
            set;
        }
        public string Endophyte {
            get;
            set;
        }
        public string Restrictions {
            get;
            set;
        }
        public string Packaging {
            get;
            set;
        }
        /// <summary>
        /// Price and Cost are also text, so any arithmetic needs parsing first, and that parsing
        /// can fail on non-numeric input.
        /// </summary>
        public string Price {
            get;
            set;
        }
        public string Cost {
            get;
            set;
        }
        public string Terms {
            get;
            set;
        }
        public string FirstYear {
            get;
            set;
        }
        public string Region {
            get;
            set;
        }
        public string UnitOfMeasure {
            get;
            set;
        }
        public string BrandVnsVariety {
            get;
            set;
        }
        public string BrandName {
            get;
            set;
        }
        public List<string> AnnualStatus {
            get;
            set;
        }
        public string PercentOtherRyegrass {
            get;
            set;
        }
        public string CoatedQuantity {
            get;
            set;
        }
        public string PercentCoating {
            get;
            set;
        }
        public List<string> DeliveryDate {
            get;
            set;
        }
        /// <summary>
        /// Variety and Customer take Index 2 and 3 after Number; as ulong they range from 0 to
        /// 18446744073709551615, and 0 also means unset.
        /// </summary>
        [Index(2)]
        public ulong Variety {
            get;
            set;
        }
        [Index(3)]
        public ulong Customer {
            get;
            set;
        }
        /// <summary>
        /// So, GrowerContract and Salesman use the same ulong form but carry no Index attribute.
        /// </summary>
        public ulong So {
            get;
            set;
        }
        public ulong GrowerContract {
            get;
            set;
        }
        public ulong Salesman {
            get;
            set;
        }
    }
}
