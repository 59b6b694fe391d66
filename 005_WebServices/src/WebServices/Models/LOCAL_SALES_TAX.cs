/*
 * Holds one local sales tax record as a plain data object with numeric codes and rates, text codes
 * and two 64-bit values. Every property is a bare get/set pair over its private field, with no
 * constructor, validation or computed value. The combined rates are stored like any other field
 * and are not derived from the city and county rates. A caller that changes one rate must update
 * the combined values itself if they are to agree. City and DistrictCode carry Index attributes
 * numbered 2 and 3.
 */
using System;

namespace WebServices.Models
{
    public class LOCAL_SALES_TAX
    {
        /// <summary>
        /// StateCode and GeoCode are UInt16, so no value above 65535 fits; both default to 0.
        /// </summary>
        private UInt16 stateCode;
        private UInt16 geoCode;
        /// <summary>
        /// Rates are unsigned integers with no scale applied in this class, so any fractional rate
        /// must already be encoded as a whole number before it is assigned.
        /// </summary>
        private UInt32 citySalesTaxRate;
        private UInt32 cityTransitSalesTaxRate;
        private UInt32 cityUseTaxRate;
        private UInt32 cityTransitUseTaxRate;
        private UInt32 countySalesTaxRate;
        private UInt32 countyTransitSalesTaxRate;
        private UInt32 countyUseTaxRate;
        private UInt32 countyTransitUseTaxRate;
        private UInt32 combinedSalesTaxRate;
        private UInt32 combinedUseTaxRate;
        private UInt32 flag;
        /// <summary>
        /// All string fields default to null and are never trimmed or checked, so codes such as the
        /// zip code or the plus-4 bounds are kept exactly as assigned, including any leading zeros.
        /// </summary>
        private String zipCode;
        private String city;
        private String county;
        private String postalCode;
        private String cityAdministrationCode;
        private String countyAdministrationCode;
        private String countyCode;
        /// <summary>
        /// StartingPlus4 and EndingPlus4 are independent strings; nothing checks that the start
        /// comes before the end.
        /// </summary>
        private String startingPlus4;
        private String endingPlus4;
        private String districtCode;
        private UInt64 stateSalesTax;
        private UInt64 gl;

        public UInt16 StateCode { get { return this.stateCode; } set { this.stateCode = value; } }
        public UInt16 GeoCode { get { return this.geoCode; } set { this.geoCode = value; } }
        public UInt32 CitySalesTaxRate { get { return this.citySalesTaxRate; } set { this.citySalesTaxRate = value; } }
        public UInt32 CityTransitSalesTaxRate { get { return this.cityTransitSalesTaxRate; } set { this.cityTransitSalesTaxRate = value; } }
        public UInt32 CityUseTaxRate { get { return this.cityUseTaxRate; } set { this.cityUseTaxRate = value; } }
        public UInt32 CityTransitUseTaxRate { get { return this.cityTransitUseTaxRate; } set { this.cityTransitUseTaxRate = value; } }
        public UInt32 CountySalesTaxRate { get { return this.countySalesTaxRate; } set { this.countySalesTaxRate = value; } }
        public UInt32 CountyTransitSalesTaxRate { get { return this.countyTransitSalesTaxRate; } set { this.countyTransitSalesTaxRate = value; } }
        public UInt32 CountyUseTaxRate { get { return this.countyUseTaxRate; } set { this.countyUseTaxRate = value; } }
        public UInt32 CountyTransitUseTaxRate { get { return this.countyTransitUseTaxRate; } set { this.countyTransitUseTaxRate = value; } }
        public UInt32 CombinedSalesTaxRate { get { return this.combinedSalesTaxRate; } set { this.combinedSalesTaxRate = value; } }
        public UInt32 CombinedUseTaxRate { get { return this.combinedUseTaxRate; } set { this.combinedUseTaxRate = value; } }
        /// <summary>
        /// This Flag is a UInt32, wider than the UInt16 Flag on LAND, so moving a value from this
        /// class into that one needs an explicit narrowing conversion.
        /// </summary>
        public UInt32 Flag { get { return this.flag; } set { this.flag = value; } }
        public String ZipCode { get { return this.zipCode; } set { this.zipCode = value; } }
        /// <summary>
        /// No property in this class carries Index(1); the numbering begins at 2 on City.
        /// </summary>
        [Index(2)]
        public String City { get { return this.city; } set { this.city = value; } }
        public String County { get { return this.county; } set { this.county = value; } }
        public String PostalCode { get { return this.postalCode; } set { this.postalCode = value; } }
        public String CityAdministrationCode { get { return this.cityAdministrationCode; } set { this.cityAdministrationCode = value; } }
        public String CountyAdministrationCode { get { return this.countyAdministrationCode; } set { this.countyAdministrationCode = value; } }
        public String CountyCode { get { return this.countyCode; } set { this.countyCode = value; } }
        public String StartingPlus4 { get { return this.startingPlus4; } set { this.startingPlus4 = value; } }
        public String EndingPlus4 { get { return this.endingPlus4; } set { this.endingPlus4 = value; } }
        [Index(3)]
        public String DistrictCode { get { return this.districtCode; } set { this.districtCode = value; } }
        /// <summary>
        /// StateSalesTax and Gl are UInt64 and, like the rates, unsigned, so they cannot hold
        /// negative amounts.
        /// </summary>
        public UInt64 StateSalesTax { get { return this.stateSalesTax; } set { this.stateSalesTax = value; } }
        public UInt64 Gl { get { return this.gl; } set { this.gl = value; } }
    }
}
