
/*
 * Numbers the parts of a trial record: four fixed fields packed downward by size, three of them
 * with typed get and set wrappers, plus 31 variable-field indices and two link indices. Each
 * wrapper uses unsigned 16-bit or signed 32-bit access to match its field's Size.
 */
namespace Belrelor.Records.FieldIndices
{
    public class TrialsFields
    {
        public class FixedFields
        {
            public static int Flag => -2;
            public static int FlagSize => 2;
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);

            /// <summary>
            /// StartDate has only an offset and size, with no typed wrapper.
            /// </summary>
            public static int StartDate => -4;
            public static int StartDateSize => 2;

            /// <summary>
            /// PlantCount is 4 bytes, so its offset drops by 4 to -8, and DaysToHarvest follows at
            /// -8 − 2 = -10. Its wrappers use the 32-bit int accessors.
            /// </summary>
            public static int PlantCount => -8;
            public static int PlantCountSize => 4;
            public static int GetPlantCount(IMMD record) => record.GetFixedField32(PlantCount);
            public static void SetPlantCount(IMMD record, int value) => record.PutFixedField32(PlantCount, value);

            public static int DaysToHarvest => -10;
            public static int DaysToHarvestSize => 2;
            /// <summary>
            /// DaysToHarvest is unsigned 16-bit, so values run from 0 to 65535.
            /// </summary>
            public static ushort GetDaysToHarvest(IMMD record) => record.GetFixedFieldU16(DaysToHarvest);
            public static void SetDaysToHarvest(IMMD record, ushort value) => record.PutFixedFieldU16(DaysToHarvest, value);
        }



        public class Fields
        {
            public static int Number => 1;
            public static int Location => 2;
            public static int State => 3;
            public static int Spacing => 4;
            public static int BedWidth => 5;
            public static int WeatherComments => 6;
            public static int Comments => 7;
            public static int Quality => 8;
            public static int Uniformity => 9;
            public static int Maturity => 10;
            public static int Vigor => 11;
            public static int Offtypes => 12;
            public static int Structure => 13;
            public static int BoltResistance => 14;
            public static int DiseaseResistance => 15;
            public static int Yield => 16;
            public static int Color => 17;
            public static int Shape => 18;
            public static int Texture => 19;
            public static int Taste => 20;
            public static int Storage => 21;
            public static int Shipping => 22;
            /// <summary>
            /// The water entries (23 and 24) and chemical entries (25 to 30) form two adjacent
            /// runs, with SoilComments last at 31.
            /// </summary>
            public static int WaterDate => 23;
            public static int WaterComments => 24;
            public static int ChemicalDate => 25;
            public static int ChemicalName => 26;
            public static int ChemicalRatePerAcre => 27;
            public static int ChemicalHowApplied => 28;
            public static int ChemicalComments => 29;
            public static int ChemicalPest => 30;
            public static int SoilComments => 31;
        }


        public class Rels
        {
            /// <summary>
            /// Link numbers restart at 1 and do not share values with Fields.
            /// </summary>
            public static int StockseedLot => 1;
            public static int Grower => 2;
        }
    }
}
