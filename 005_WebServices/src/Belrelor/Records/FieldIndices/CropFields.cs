
/*
 * Gives crop records their offsets and indices. FixedFields pairs four negative offsets with
 * 2-byte sizes and wraps two of them in 16-bit get and set calls on the record. Fields (1 to 27)
 * and Rels (1 to 6) are plain numbers with no accessors.
 */
namespace Belrelor.Records.FieldIndices
{
    public class CropFields
    {
        public class FixedFields
        {
            /// <summary>
            /// Each offset is the previous one minus the 2-byte size, from -2 down to -8.
            /// HarvestDate and EstablishedDate have no typed wrapper.
            /// </summary>
            public static int HarvestDate => -2;
            public static int HarvestDateSize => 2;

            public static int ObsCropYear => -4;
            public static int ObsCropYearSize => 2;
            public static ushort GetObsCropYear(IMMD record) => record.GetFixedFieldU16(ObsCropYear);
            public static void SetObsCropYear(IMMD record, ushort value) => record.PutFixedFieldU16(ObsCropYear, value);

            public static int Flag => -6;
            public static int FlagSize => 2;
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);

            public static int EstablishedDate => -8;
            public static int EstablishedDateSize => 2;
        }



        public class Fields
        {
            public static int Number => 1;
            public static int Block => 2;
            /// <summary>
            /// The eight compass directions run clockwise from Northwest at 3 to West at 10, the
            /// same order LandFields uses at 11 to 18.
            /// </summary>
            public static int Northwest => 3;
            public static int North => 4;
            public static int Northeast => 5;
            public static int East => 6;
            public static int Southeast => 7;
            public static int South => 8;
            public static int Southwest => 9;
            public static int West => 10;
            public static int Comments => 11;
            public static int SiteId => 12;
            public static int Location => 13;
            public static int Treatment => 14;
            public static int ApplicationDate => 15;
            public static int Application => 16;
            public static int Rate => 17;
            public static int Acres => 18;
            public static int FieldId => 19;
            public static int Quality => 20;
            public static int Season => 21;
            public static int YieldPerAcre => 22;
            public static int NoteDate => 23;
            public static int CropNote => 24;
            public static int SeedstockQuality => 25;
            /// <summary>
            /// CropNumber (26) is a separate index from Number (1). CropYear (27) is a variable
            /// field here, not one of the fixed offsets.
            /// </summary>
            public static int CropNumber => 26;
            public static int CropYear => 27;
        }


        public class Rels
        {
            public static int Grower => 1;
            public static int Land => 2;
            public static int Variety => 3;
            public static int ProductionContract => 4;
            public static int Fieldman => 5;
            public static int NoteFieldman => 6;
        }
    }
}
