/*
 * Holds the numbering for inbred records: two 2-byte fixed fields at -2 and -4, each with an
 * unsigned 16-bit get and set that forward to the record, then 24 variable-field indices and 3
 * link indices.
 */
using System;

namespace Belrelor.Records.FieldIndices
{
    public class InbredFields
    {
        public class FixedFields
        {
            public static int Type => -2;
            public static int TypeSize => 2;
            /// <summary>
            /// This static GetType takes a record argument, so it is an overload separate from the
            /// parameterless object.GetType(). A call must pass the record to reach this method.
            /// </summary>
            public static ushort GetType(IMMD record) => record.GetFixedFieldU16(Type);
            public static void SetType(IMMD record, ushort value) => record.PutFixedFieldU16(Type, value);

            public static int Status => -4;
            public static int StatusSize => 2;
            public static ushort GetStatus(IMMD record) => record.GetFixedFieldU16(Status);
            public static void SetStatus(IMMD record, ushort value) => record.PutFixedFieldU16(Status, value);
        }



        /// <summary>
        /// Fields indices run from 1 to 24 without gaps. Comments1 (3) and Comments2 (23) are
        /// distinct slots, as are DiseaseResistance1 (15) and DiseaseResistance2 (16).
        /// </summary>
        public class Fields
        {
            public static int Origin => 1;
            public static int Sequence => 2;
            public static int Comments1 => 3;
            public static int Sterility => 4;
            public static int Maturity => 5;
            public static int BoltResistance => 6;
            public static int Tops => 7;
            public static int Necks => 8;
            public static int Shape => 9;
            public static int Color => 10;
            public static int Uniformity => 11;
            public static int Prr => 12;
            public static int Centers => 13;
            public static int Storage => 14;
            public static int DiseaseResistance1 => 15;
            public static int DiseaseResistance2 => 16;
            public static int GoodComments => 17;
            public static int PoorComments => 18;
            public static int SstSource => 19;
            public static int SstAmount => 20;
            public static int SstGerm => 21;
            public static int SstDate => 22;
            public static int Comments2 => 23;
            public static int Picture => 24;
        }


        public class Rels
        {
            /// <summary>
            /// Link numbers restart at 1 and do not share values with Fields.
            /// </summary>
            public static int InbredLot => 1;
            public static int GoodHybridLot => 2;
            public static int PoorHybridLot => 3;
        }
    }
}
