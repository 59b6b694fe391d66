/*
 * Holds one record with a nullable date, several small numeric fields and lists of text and
 * numbers, each behind a pass-through property. On a new instance Date is null, the numeric fields
 * are 0 and every list is null. Id carries an Index marker with the value 1 and Name with the
 * value 3.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class IMAGE
    {
        /// <summary>
        /// DateTime? lets null stand for no date, which is distinct from DateTime.MinValue.
        /// </summary>
        private DateTime? date;
        /// <summary>
        /// Time is a separate ushort spanning 0 to 65535, and nothing here ties it to Date.
        /// </summary>
        private ushort time;
        private uint imageSize;
        /// <summary>
        /// ImageHash and ImageSize are stored as given; the class never works them out from
        /// ImageData.
        /// </summary>
        private ulong imageHash;
        private ushort flag;
        private ushort imageQuality;
        /// <summary>
        /// The explicit = null repeats the default that reference fields already get, so every list
        /// starts out null whether or not it is written.
        /// </summary>
        private List<string> id = null;
        private List<string> name = null;
        private List<string> description = null;
        private List<string> type = null;
        private List<string> whereUsed = null;
        private List<string> imageFilename = null;
        private List<string> imageData = null;
        private List<ulong> document = null;
        private List<ulong> image = null;

        public DateTime? Date { get => date; set => date = value; }
        public ushort Time { get => time; set => time = value; }
        public uint ImageSize { get => imageSize; set => imageSize = value; }
        public ulong ImageHash { get => imageHash; set => imageHash = value; }
        public ushort Flag { get => flag; set => flag = value; }
        public ushort ImageQuality { get => imageQuality; set => imageQuality = value; }
        /// <summary>
        /// Id carries the value 1; it and Name are the only members that have Index markers.
        /// </summary>
        [Index (1)]
        public List<string> Id { get => id; set => id = value; }
        [Index (3)]
        public List<string> Name { get => name; set => name = value; }
        public List<string> Description { get => description; set => description = value; }
        public List<string> Type { get => type; set => type = value; }
        public List<string> WhereUsed { get => whereUsed; set => whereUsed = value; }
        public List<string> ImageFilename { get => imageFilename; set => imageFilename = value; }
        public List<string> ImageData { get => imageData; set => imageData = value; }
        public List<ulong> Document { get => document; set => document = value; }
        public List<ulong> Image { get => image; set => image = value; }
        
    }
}
