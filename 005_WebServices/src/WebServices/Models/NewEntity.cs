/*
 * Models a new customer as a NameEntity, which holds names, email, phones, address and a dealer
 * flag, plus a password. Phone and Address are plain holders used by NameEntity.
 */
using Pilot.Shared.Models.SalesOrders;
using System.Collections.Generic;

namespace WebServices.Models {
    class NewEntity {
        public NameEntity Customer { get; set; }
        public string Password { get; set; }
    }

    class Phone {
        public string Label { get; set; }
        public string Country { get; set; }
        public string Telephone { get; set; }
        public string Extension { get; set; }
    }

    class Address {
        public List<string> Streets { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
    }

    class NameEntity {
        public string Id { get; set; }
        public string[] Names { get; set; }
        public string Email { get; set; }
        public Phone[] Phones { get; set; }
        public Address Address { get; set; }
        public bool IsDealer { get; set; }
        /// <summary>
        /// Valid only when Names is non-null and has at least one entry; email, phones and address
        /// are not checked, so a record with a single name passes.
        /// </summary>
        internal bool IsValid() { return Names != null && Names.Length > 0; }
    }
}
