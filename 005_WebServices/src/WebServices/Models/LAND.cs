/*
 * Holds one land record as a plain data object: two unsigned scalars and twenty-two lists,
 * twenty-one of strings and one of unsigned 64-bit numbers. Every property is a bare get/set pair
 * over its private field. There is no constructor, default or validation, so the class keeps no
 * rule linking one list to another. Three properties carry an Index attribute, numbered 1 to 3.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class LAND
    {
        /// <summary>
        /// Unsigned, so an acreage cannot be negative; it defaults to 0, which cannot be told apart
        /// from an explicit zero.
        /// </summary>
        private uint acres;
        private ushort flag;
        /// <summary>
        /// Every list field starts as null because nothing initializes it, so readers must check
        /// for null before enumerating. Nothing requires the lists to have equal lengths or to line
        /// up by position.
        /// </summary>
        private List<String> idNumber;
        private List<String> location;
        private List<String> ranchName;
        private List<String> disease;
        private List<String> soilType;
        private List<String> section;
        private List<String> township;
        private List<String> range;
        private List<String> map;
        private List<String> comments;
        private List<String> northwest;
        private List<String> north;
        private List<String> northeast;
        private List<String> east;
        private List<String> southeast;
        private List<String> south;
        private List<String> southwest;
        private List<String> west;
        private List<String> county;
        private List<String> otherLocation;
        private List<String> siteId;
        private List<UInt64> crop;

        /// <summary>
        /// Acres and Flag are typed UInt32 and UInt16, the same types as the uint and ushort
        /// fields, so each accessor passes the value through with no conversion.
        /// </summary>
        public UInt32 Acres { get { return this.acres; } set { this.acres = value; } }
        public UInt16 Flag { get { return this.flag; } set { this.flag = value; } }
        [Index(1)]
        public List<String> IdNumber { get { return this.idNumber; } set { this.idNumber = value; } }
        [Index(2)]
        public List<String> Location { get { return this.location; } set { this.location = value; } }
        [Index(3)]
        public List<String> RanchName { get { return this.ranchName; } set { this.ranchName = value; } }
        public List<String> Disease { get { return this.disease; } set { this.disease = value; } }
        public List<String> SoilType { get { return this.soilType; } set { this.soilType = value; } }
        public List<String> Section { get { return this.section; } set { this.section = value; } }
        public List<String> Township { get { return this.township; } set { this.township = value; } }
        public List<String> Range { get { return this.range; } set { this.range = value; } }
        public List<String> Map { get { return this.map; } set { this.map = value; } }
        public List<String> Comments { get { return this.comments; } set { this.comments = value; } }
        public List<String> Northwest { get { return this.northwest; } set { this.northwest = value; } }
        public List<String> North { get { return this.north; } set { this.north = value; } }
        public List<String> Northeast { get { return this.northeast; } set { this.northeast = value; } }
        public List<String> East { get { return this.east; } set { this.east = value; } }
        public List<String> Southeast { get { return this.southeast; } set { this.southeast = value; } }
        public List<String> South { get { return this.south; } set { this.south = value; } }
        public List<String> Southwest { get { return this.southwest; } set { this.southwest = value; } }
        public List<String> West { get { return this.west; } set { this.west = value; } }
        public List<String> County { get { return this.county; } set { this.county = value; } }
        public List<String> OtherLocation { get { return this.otherLocation; } set { this.otherLocation = value; } }
        public List<String> SiteId { get { return this.siteId; } set { this.siteId = value; } }
        /// <summary>
        /// Crop is the only list of numbers; its elements are UInt64, unlike the string lists
        /// above.
        /// </summary>
        public List<UInt64> Crop { get { return this.crop; } set { this.crop = value; } }
    }
}
