/*
 * Holds one record as a flat set of read/write properties, each backed by a private field of the
 * same name, with no logic, validation or defaults beyond the language ones. Single values are
 * strings or unsigned integers, and values that can repeat are List<string>. Callers decide how
 * many entries each list has, and nothing ties one list's length to another's. IdNumber, AlphaName
 * and Zip carry Index attributes numbered 1, 2 and 3.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// Every list field starts null, not empty, so a reader must check for null before enumerating
    /// any list that was never assigned.
    /// </summary>
    public class NAME
    {
        /// <summary>
        /// Flag is a ushort, so it holds 0 to 65535 and reads 0 until set.
        /// </summary>
        private ushort flag;
        public ushort Flag { get { return flag; } set { flag = value; } }

        private string idNumber;
        [Index(1)]
        public string IdNumber { get { return idNumber; } set { idNumber = value; } }

        /// <summary>
        /// The setter stores the caller's list reference itself, so later changes the caller makes
        /// to that list show through Name; the same holds for every list property here.
        /// </summary>
        private List<string> name;
        public List<string> Name { get { return name; } set { name = value; } }

        private List<string> alphaName;
        [Index(2)]
        public List<string> AlphaName { get { return alphaName; } set { alphaName = value; } }

        private List<string> address;
        public List<string> Address { get { return address; } set { address = value; } }

        private string city;
        public string City { get { return city; } set { city = value; } }

        private string state;
        public string State { get { return state; } set { state = value; } }

        private string zip;
        [Index(3)]
        public string Zip { get { return zip; } set { zip = value; } }

        private string country;
        public string Country { get { return country; } set { country = value; } }

        private List<string> telephone;
        public List<string> Telephone { get { return telephone; } set { telephone = value; } }

        private List<string> comments;
        public List<string> Comments { get { return comments; } set { comments = value; } }

        /// <summary>
        /// VarVar0 through VarVar9 are ten independent slots with no checks, and VarVar3 alone is a
        /// list rather than a single string.
        /// </summary>
        private string varVar0;
        public string VarVar0 { get { return varVar0; } set { varVar0 = value; } }

        private string varVar1;
        public string VarVar1 { get { return varVar1; } set { varVar1 = value; } }

        private string varVar2;
        public string VarVar2 { get { return varVar2; } set { varVar2 = value; } }

        private List<string> varVar3;
        public List<string> VarVar3 { get { return varVar3; } set { varVar3 = value; } }

        private string varVar4;
        public string VarVar4 { get { return varVar4; } set { varVar4 = value; } }

        private string varVar5;
        public string VarVar5 { get { return varVar5; } set { varVar5 = value; } }

        private string varVar6;
        public string VarVar6 { get { return varVar6; } set { varVar6 = value; } }

        private string varVar7;
        public string VarVar7 { get { return varVar7; } set { varVar7 = value; } }

        private string varVar8;
        public string VarVar8 { get { return varVar8; } set { varVar8 = value; } }

        private string varVar9;
        public string VarVar9 { get { return varVar9; } set { varVar9 = value; } }

        private List<string> telephoneLabel;
        public List<string> TelephoneLabel { get { return telephoneLabel; } set { telephoneLabel = value; } }

        private List<string> email;
        public List<string> Email { get { return email; } set { email = value; } }

        private string internet;
        public string Internet { get { return internet; } set { internet = value; } }

        private List<string> telephoneExtension;
        public List<string> TelephoneExtension { get { return telephoneExtension; } set { telephoneExtension = value; } }

        private List<string> telephoneCountry;
        public List<string> TelephoneCountry { get { return telephoneCountry; } set { telephoneCountry = value; } }

        private string county;
        public string County { get { return county; } set { county = value; } }

        private string map;
        public string Map { get { return map; } set { map = value; } }

        private string signatureFile;
        public string SignatureFile { get { return signatureFile; } set { signatureFile = value; } }

        private string geoCode;
        public string GeoCode { get { return geoCode; } set { geoCode = value; } }

        /// <summary>
        /// Customer, Vendor and Employee are ulong and start at 0, so an unset value and an
        /// explicit 0 cannot be told apart.
        /// </summary>
        private ulong customer;
        public ulong Customer { get { return customer; } set { customer = value; } }

        private ulong vendor;
        public ulong Vendor { get { return vendor; } set { vendor = value; } }

        private ulong employee;
        public ulong Employee { get { return employee; } set { employee = value; } }
    }
}
