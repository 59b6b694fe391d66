/*
 * Holds the numbers used to address one kind of record through an IMMD object. A small fixed block
 * sits at negative offsets, each with a matching size, and ordinary fields and relations are
 * numbered with positive integers in two separate series. Only the fixed block has typed helpers.
 * Each Get or Set helper passes its offset to the IMMD fixed-field call whose width matches the
 * slot's size, and returns or stores the value unchanged. Every member is static, so nothing needs
 * creating and no call order applies.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Groups three independent numbering schemes under one name. The nested classes share no state
    /// and none refers to another, so a value only has meaning inside the scheme it came from. The
    /// same number can name unrelated things: Fields.Number and Rels.Location are both 1.
    /// </summary>
    public class LotFields
    {
        /// <summary>
        /// Builds an instance with no data. Every useful member is a static on a nested class, so
        /// callers reach them through the type name and creating a LotFields object gains nothing.
        /// </summary>
        public LotFields()
        {
        }

        /// <summary>
        /// Describes a fixed block of five slots at negative offsets, each given as an offset
        /// property plus a Size property. Walking down from zero, each offset is the previous one
        /// minus the new slot's size: 0 - 8 = -8, -8 - 4 = -12, -12 - 2 = -14, -14 - 2 = -16 and
        /// -16 - 2 = -18. So the slots follow one another with no gap or overlap. Changing one size
        /// without shifting every later offset would make neighbouring slots overlap or leave a
        /// hole.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// This is the offset of the slot nearest zero. Its size of 8 matches the 64-bit
            /// accessor used by GetOnHand and SetOnHand, which handle it as a signed long.
            /// </summary>
            public static int OnHand
            {
                get
                {
                    return -8;
                }
            }
            /// <summary>
            /// Eight, the width of the long that GetOnHand reads. The gap from -8 up to zero equals
            /// this size, so no other slot in the block may take an offset between -7 and -1.
            /// </summary>
            public static int OnHandSize
            {
                get
                {
                    return 8;
                }
            }
            /// <summary>
            /// Sits at -12 because it follows OnHand downward and needs four positions: -8 - 4 =
            /// -12. The 32-bit accessors in GetObsSeedCount and SetObsSeedCount treat it as a
            /// signed int.
            /// </summary>
            public static int ObsSeedCount
            {
                get
                {
                    return -12;
                }
            }
            /// <summary>
            /// Four, the width of an int, matching GetFixedField32. SetObsSeedCount takes an int,
            /// so only values in int range can reach this slot through it.
            /// </summary>
            public static int ObsSeedCountSize
            {
                get
                {
                    return 4;
                }
            }
            /// <summary>
            /// -14 = -12 - 2, the first of three two-wide slots. GetUnitOfMeasure and
            /// SetUnitOfMeasure read and write it as an unsigned 16-bit value.
            /// </summary>
            public static int UnitOfMeasure
            {
                get
                {
                    return -14;
                }
            }
            /// <summary>
            /// Two, the width of a ushort. Any value from 0 to 65535 fits, and negative numbers
            /// cannot be passed because SetUnitOfMeasure takes a ushort.
            /// </summary>
            public static int UnitOfMeasureSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -16 = -14 - 2. The PercentCleaned accessors read and write it as a ushort, and the
            /// setter accepts any value from 0 to 65535 with no narrower range checked here.
            /// </summary>
            public static int PercentCleaned
            {
                get
                {
                    return -16;
                }
            }
            /// <summary>
            /// Two. The gap from this offset up to the one above it (-16 to -14) equals this size,
            /// as it does for every slot in the block.
            /// </summary>
            public static int PercentCleanedSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// Lowest offset in the block. The sizes 8 + 4 + 2 + 2 + 2 add to 18, so the whole
            /// block spans -18 up to zero. A slot appended after it would start at -18 minus its
            /// own size, for example -20 for another two-wide value.
            /// </summary>
            public static int OutForTestingDate
            {
                get
                {
                    return -18;
                }
            }
            /// <summary>
            /// Two, the same width as the two ushort slots directly above it.
            /// </summary>
            public static int OutForTestingDateSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Passes the OnHand offset to the record's 64-bit fixed read and returns the result as
            /// is. No conversion or range check happens here, so whatever the record yields for
            /// that slot comes straight back as a long.
            /// </summary>
            public static long GetOnHand(IMMD record)
            {
                return record.GetFixedField64(OnHand);
            }
            /// <summary>
            /// Writes through the 64-bit fixed write at the same offset GetOnHand reads, so
            /// changing OnHand moves both the read and the write together.
            /// </summary>
            public static void SetOnHand(IMMD record, long value)
            {
                record.PutFixedField64(OnHand, value);
            }
            /// <summary>
            /// Reads the slot at -12 as a signed int through the 32-bit fixed read; the width of
            /// the call matches ObsSeedCountSize of 4.
            /// </summary>
            public static int GetObsSeedCount(IMMD record)
            {
                return record.GetFixedField32(ObsSeedCount);
            }
            /// <summary>
            /// Stores an int at -12. Because this shares the ObsSeedCount property with
            /// GetObsSeedCount, both always use the same offset.
            /// </summary>
            public static void SetObsSeedCount(IMMD record, int value)
            {
                record.PutFixedField32(ObsSeedCount, value);
            }
            /// <summary>
            /// Reads the slot at -14 through the unsigned 16-bit fixed read, so the result always
            /// lies in 0 through 65535.
            /// </summary>
            public static ushort GetUnitOfMeasure(IMMD record)
            {
                return record.GetFixedFieldU16(UnitOfMeasure);
            }
            /// <summary>
            /// Writes a ushort at -14; the U16 write matches the two-wide UnitOfMeasureSize.
            /// </summary>
            public static void SetUnitOfMeasure(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(UnitOfMeasure, value);
            }
            /// <summary>
            /// Follows the same pattern as GetUnitOfMeasure but at -16. The offset property
            /// supplies the position and the U16 read supplies the width.
            /// </summary>
            public static ushort GetPercentCleaned(IMMD record)
            {
                return record.GetFixedFieldU16(PercentCleaned);
            }
            /// <summary>
            /// Writes a ushort at -16 without checking the value against any percentage range.
            /// </summary>
            public static void SetPercentCleaned(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(PercentCleaned, value);
            }
        }

        /// <summary>
        /// Numbers the ordinary fields from 1 to 158 with no gaps or repeats, each property
        /// returning a fixed integer. These are static properties rather than const fields, so they
        /// cannot be used as switch case labels or anywhere else a compile-time constant is
        /// required. Changing any number changes which field every caller using that name
        /// addresses.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Index 1, the first field. Positive indices start here while the fixed block uses
            /// only negative offsets, so in this class a positive value never names a fixed slot.
            /// </summary>
            public static int Number
            {
                get
                {
                    return 1;
                }
            }
            public static int HowPackaged
            {
                get
                {
                    return 2;
                }
            }
            public static int Aisle
            {
                get
                {
                    return 3;
                }
            }
            public static int Shelf
            {
                get
                {
                    return 4;
                }
            }
            public static int Bin
            {
                get
                {
                    return 5;
                }
            }
            public static int Comments
            {
                get
                {
                    return 6;
                }
            }
            public static int SourceLotNumber
            {
                get
                {
                    return 7;
                }
            }
            public static int UnitCost
            {
                get
                {
                    return 8;
                }
            }
            public static int AcquisitionPrice
            {
                get
                {
                    return 9;
                }
            }
            public static int Contract
            {
                get
                {
                    return 10;
                }
            }
            public static int FreightIn
            {
                get
                {
                    return 11;
                }
            }
            public static int Milling
            {
                get
                {
                    return 12;
                }
            }
            public static int DirectProduction
            {
                get
                {
                    return 13;
                }
            }
            public static int ProductionOverhead
            {
                get
                {
                    return 14;
                }
            }
            public static int AdjustmentsToCost
            {
                get
                {
                    return 15;
                }
            }
            public static int AdjustmentsDescription
            {
                get
                {
                    return 16;
                }
            }
            public static int LocationString
            {
                get
                {
                    return 17;
                }
            }
            public static int Status
            {
                get
                {
                    return 18;
                }
            }
            public static int GerminationPercentage
            {
                get
                {
                    return 19;
                }
            }
            public static int GerminationHardSeeds
            {
                get
                {
                    return 20;
                }
            }
            public static int GerminationTestDate
            {
                get
                {
                    return 21;
                }
            }
            public static int GerminationLabTest
            {
                get
                {
                    return 22;
                }
            }
            public static int GerminationVigor
            {
                get
                {
                    return 23;
                }
            }
            public static int GerminationSampleNum
            {
                get
                {
                    return 24;
                }
            }
            public static int GerminationBinNum
            {
                get
                {
                    return 25;
                }
            }
            public static int PurityDate
            {
                get
                {
                    return 26;
                }
            }
            public static int PurityPure
            {
                get
                {
                    return 27;
                }
            }
            public static int PurityWeedSeed
            {
                get
                {
                    return 28;
                }
            }
            public static int PurityOtherCrop
            {
                get
                {
                    return 29;
                }
            }
            public static int PurityInert
            {
                get
                {
                    return 30;
                }
            }
            public static int Treatment
            {
                get
                {
                    return 31;
                }
            }
            /// <summary>
            /// Index 32, with ComputerCount next at 33. They are adjacent but independent numbers,
            /// and nothing here derives one from the other.
            /// </summary>
            public static int PhysicalCount
            {
                get
                {
                    return 32;
                }
            }
            public static int ComputerCount
            {
                get
                {
                    return 33;
                }
            }
            public static int DateOfLastCount
            {
                get
                {
                    return 34;
                }
            }
            public static int ReferenceNumber
            {
                get
                {
                    return 35;
                }
            }
            public static int DateReceived
            {
                get
                {
                    return 36;
                }
            }
            public static int CoatingCode
            {
                get
                {
                    return 37;
                }
            }
            public static int TzGerm
            {
                get
                {
                    return 38;
                }
            }
            /// <summary>
            /// Index 39 is an ordinary field and is unrelated to the fixed UnitOfMeasure slot at
            /// -14. The two only share part of a name, and nothing here links them.
            /// </summary>
            public static int OtherUnitOfMeasure
            {
                get
                {
                    return 39;
                }
            }
            public static int CoatingTypeSize
            {
                get
                {
                    return 40;
                }
            }
            public static int MillLot
            {
                get
                {
                    return 41;
                }
            }
            public static int RawSize
            {
                get
                {
                    return 42;
                }
            }
            public static int UnitPrice
            {
                get
                {
                    return 43;
                }
            }
            public static int PriceLevel
            {
                get
                {
                    return 44;
                }
            }
            public static int QuantityBreak
            {
                get
                {
                    return 45;
                }
            }
            public static int WeedName
            {
                get
                {
                    return 46;
                }
            }
            public static int WeedSeedPerLb
            {
                get
                {
                    return 47;
                }
            }
            public static int WeedRestrictedState
            {
                get
                {
                    return 48;
                }
            }
            public static int WeedProhibited
            {
                get
                {
                    return 49;
                }
            }
            public static int PercentageMarkdown
            {
                get
                {
                    return 50;
                }
            }
            public static int PurelivePrice
            {
                get
                {
                    return 51;
                }
            }
            public static int Origin
            {
                get
                {
                    return 52;
                }
            }
            public static int OriginDate
            {
                get
                {
                    return 53;
                }
            }
            public static int AbnormalPercentage
            {
                get
                {
                    return 54;
                }
            }
            public static int DiscolorPercentage
            {
                get
                {
                    return 55;
                }
            }
            public static int OffTypesPercentage
            {
                get
                {
                    return 56;
                }
            }
            public static int MosaicTestingIndex
            {
                get
                {
                    return 57;
                }
            }
            public static int Quality
            {
                get
                {
                    return 58;
                }
            }
            public static int NextTestDate
            {
                get
                {
                    return 59;
                }
            }
            public static int Warehouse
            {
                get
                {
                    return 60;
                }
            }
            public static int UnitsPerAcre
            {
                get
                {
                    return 61;
                }
            }
            public static int CommonWeeds
            {
                get
                {
                    return 62;
                }
            }
            public static int CommonSeedsPerPound
            {
                get
                {
                    return 63;
                }
            }
            public static int UnitsPerBushel
            {
                get
                {
                    return 64;
                }
            }
            public static int PriceUom
            {
                get
                {
                    return 65;
                }
            }
            public static int CostUom
            {
                get
                {
                    return 66;
                }
            }
            public static int BeltSize
            {
                get
                {
                    return 67;
                }
            }
            public static int OtherCropName
            {
                get
                {
                    return 68;
                }
            }
            public static int OtherCropSeedPerLb
            {
                get
                {
                    return 69;
                }
            }
            public static int InertDesc
            {
                get
                {
                    return 70;
                }
            }
            public static int InertPercent
            {
                get
                {
                    return 71;
                }
            }
            public static int Pls
            {
                get
                {
                    return 72;
                }
            }
            public static int MixtureCropName
            {
                get
                {
                    return 73;
                }
            }
            public static int MixtureCropGerm
            {
                get
                {
                    return 74;
                }
            }
            public static int MixtureCropPurity
            {
                get
                {
                    return 75;
                }
            }
            public static int LocationDesc
            {
                get
                {
                    return 76;
                }
            }
            public static int LocationQty
            {
                get
                {
                    return 77;
                }
            }
            public static int TreatmentCode
            {
                get
                {
                    return 78;
                }
            }
            public static int HybridPurity
            {
                get
                {
                    return 79;
                }
            }
            public static int Brand
            {
                get
                {
                    return 80;
                }
            }
            public static int CostFix
            {
                get
                {
                    return 81;
                }
            }
            public static int CostFixDate
            {
                get
                {
                    return 82;
                }
            }
            public static int ColdGerm
            {
                get
                {
                    return 83;
                }
            }
            public static int GermTestNum
            {
                get
                {
                    return 84;
                }
            }
            public static int PurityTestComments
            {
                get
                {
                    return 85;
                }
            }
            public static int InsuranceValue
            {
                get
                {
                    return 86;
                }
            }
            public static int Phyto
            {
                get
                {
                    return 87;
                }
            }
            public static int TestQuantity
            {
                get
                {
                    return 88;
                }
            }
            public static int Growout
            {
                get
                {
                    return 89;
                }
            }
            public static int Electrophoresis
            {
                get
                {
                    return 90;
                }
            }
            public static int Pathogen
            {
                get
                {
                    return 91;
                }
            }
            public static int ExpiredDate
            {
                get
                {
                    return 92;
                }
            }
            public static int PurityCoatingMaterial
            {
                get
                {
                    return 93;
                }
            }
            public static int Moisture
            {
                get
                {
                    return 94;
                }
            }
            public static int TreatmentDate
            {
                get
                {
                    return 95;
                }
            }
            /// <summary>
            /// First of ten consecutive indices, VarVar0 through VarVar9 at 96 through 105, so
            /// VarVarN is 96 + N; VarVar4, for instance, is 100. Each is a separate property, so a
            /// caller cannot pick one from N at run time except by computing 96 + N itself.
            /// </summary>
            public static int VarVar0
            {
                get
                {
                    return 96;
                }
            }
            public static int VarVar1
            {
                get
                {
                    return 97;
                }
            }
            public static int VarVar2
            {
                get
                {
                    return 98;
                }
            }
            public static int VarVar3
            {
                get
                {
                    return 99;
                }
            }
            public static int VarVar4
            {
                get
                {
                    return 100;
                }
            }
            public static int VarVar5
            {
                get
                {
                    return 101;
                }
            }
            public static int VarVar6
            {
                get
                {
                    return 102;
                }
            }
            public static int VarVar7
            {
                get
                {
                    return 103;
                }
            }
            public static int VarVar8
            {
                get
                {
                    return 104;
                }
            }
            /// <summary>
            /// 105 = 96 + 9, the last of the run; CertificationNumber continues at 106.
            /// </summary>
            public static int VarVar9
            {
                get
                {
                    return 105;
                }
            }
            public static int CertificationNumber
            {
                get
                {
                    return 106;
                }
            }
            public static int HotGerm
            {
                get
                {
                    return 107;
                }
            }
            public static int Parents
            {
                get
                {
                    return 108;
                }
            }
            public static int ParentalOrigin
            {
                get
                {
                    return 109;
                }
            }
            public static int Photo
            {
                get
                {
                    return 110;
                }
            }
            public static int AudibleComments
            {
                get
                {
                    return 111;
                }
            }
            public static int StressGerm
            {
                get
                {
                    return 112;
                }
            }
            public static int FlagString
            {
                get
                {
                    return 113;
                }
            }
            public static int Blackleg
            {
                get
                {
                    return 114;
                }
            }
            public static int Sclerotina
            {
                get
                {
                    return 115;
                }
            }
            public static int ErucicAcid
            {
                get
                {
                    return 116;
                }
            }
            public static int HerbicideTolerance
            {
                get
                {
                    return 117;
                }
            }
            public static int AdventitiousPresence
            {
                get
                {
                    return 118;
                }
            }
            public static int GenePurity
            {
                get
                {
                    return 119;
                }
            }
            public static int Ascochyta
            {
                get
                {
                    return 120;
                }
            }
            public static int BetaGlucan
            {
                get
                {
                    return 121;
                }
            }
            public static int MinimumQuantity
            {
                get
                {
                    return 122;
                }
            }
            public static int RoyaltiesCost
            {
                get
                {
                    return 123;
                }
            }
            public static int TestsCost
            {
                get
                {
                    return 124;
                }
            }
            public static int HandlingCost
            {
                get
                {
                    return 125;
                }
            }
            public static int PackagingCost
            {
                get
                {
                    return 126;
                }
            }
            public static int TreatmentCost
            {
                get
                {
                    return 127;
                }
            }
            public static int MarketCostAdjustment
            {
                get
                {
                    return 128;
                }
            }
            public static int Protein
            {
                get
                {
                    return 129;
                }
            }
            public static int Oil
            {
                get
                {
                    return 130;
                }
            }
            public static int Fluorescence
            {
                get
                {
                    return 131;
                }
            }
            public static int Residue
            {
                get
                {
                    return 132;
                }
            }
            public static int ResiduePpm
            {
                get
                {
                    return 133;
                }
            }
            public static int GermTestComments
            {
                get
                {
                    return 134;
                }
            }
            public static int PurityTestNum
            {
                get
                {
                    return 135;
                }
            }
            public static int GermPdf
            {
                get
                {
                    return 136;
                }
            }
            public static int PurityPdf
            {
                get
                {
                    return 137;
                }
            }
            public static int ThisGermLine
            {
                get
                {
                    return 138;
                }
            }
            public static int ThisPurityLine
            {
                get
                {
                    return 139;
                }
            }
            public static int PurityLabTest
            {
                get
                {
                    return 140;
                }
            }
            public static int DormantGerm
            {
                get
                {
                    return 141;
                }
            }
            public static int MoistureDate
            {
                get
                {
                    return 142;
                }
            }
            public static int BreederGeneration
            {
                get
                {
                    return 143;
                }
            }
            public static int FumigationDate
            {
                get
                {
                    return 144;
                }
            }
            public static int FumigationMethod
            {
                get
                {
                    return 145;
                }
            }
            public static int FumigationNextDate
            {
                get
                {
                    return 146;
                }
            }
            public static int FirstCount
            {
                get
                {
                    return 147;
                }
            }
            public static int Priming
            {
                get
                {
                    return 148;
                }
            }
            public static int BlackRot
            {
                get
                {
                    return 149;
                }
            }
            public static int Pseudomonas
            {
                get
                {
                    return 150;
                }
            }
            public static int Ecoli
            {
                get
                {
                    return 151;
                }
            }
            public static int Salmonella
            {
                get
                {
                    return 152;
                }
            }
            public static int UtGerm
            {
                get
                {
                    return 153;
                }
            }
            public static int GmoPercent
            {
                get
                {
                    return 154;
                }
            }
            public static int BagWeight
            {
                get
                {
                    return 155;
                }
            }
            public static int StringUom
            {
                get
                {
                    return 156;
                }
            }
            /// <summary>
            /// Index 157 is an ordinary field number and is unrelated to the fixed ObsSeedCount
            /// offset of -12, despite the similar names.
            /// </summary>
            public static int SeedCount
            {
                get
                {
                    return 157;
                }
            }
            /// <summary>
            /// Highest field index, 158. Numbering starts at 1 with no gaps, so this also equals
            /// the count of fields named here, and a new field appended after it would take 159.
            /// </summary>
            public static int Endophytes
            {
                get
                {
                    return 158;
                }
            }
        }

        /// <summary>
        /// Numbers the relations separately from Fields, from 1 to 21 without gaps. Rels values
        /// share their range with field indices, so only the class a value comes from tells them
        /// apart; Rels.Location and Fields.Number are both 1.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relation 1. It is unrelated to LocationString, LocationDesc and LocationQty in
            /// Fields, whose numbers are 17, 76 and 77.
            /// </summary>
            public static int Location
            {
                get
                {
                    return 1;
                }
            }
            public static int Inventory
            {
                get
                {
                    return 2;
                }
            }
            public static int Source
            {
                get
                {
                    return 3;
                }
            }
            public static int CommittedSo
            {
                get
                {
                    return 4;
                }
            }
            public static int Gl
            {
                get
                {
                    return 5;
                }
            }
            public static int Pc
            {
                get
                {
                    return 6;
                }
            }
            public static int Pc2
            {
                get
                {
                    return 7;
                }
            }
            public static int Pc3
            {
                get
                {
                    return 8;
                }
            }
            public static int Pc4
            {
                get
                {
                    return 9;
                }
            }
            public static int Job
            {
                get
                {
                    return 10;
                }
            }
            public static int FromLot
            {
                get
                {
                    return 11;
                }
            }
            public static int Owner
            {
                get
                {
                    return 12;
                }
            }
            public static int Receipts
            {
                get
                {
                    return 13;
                }
            }
            public static int MasterLot
            {
                get
                {
                    return 14;
                }
            }
            public static int Grower
            {
                get
                {
                    return 15;
                }
            }
            public static int Coater
            {
                get
                {
                    return 16;
                }
            }
            public static int GrowerContract
            {
                get
                {
                    return 17;
                }
            }
            /// <summary>
            /// Relation 18, directly followed by FemaleParentLot at 19. Swapping the two numbers
            /// would exchange which relation every caller of each name reaches.
            /// </summary>
            public static int MaleParentLot
            {
                get
                {
                    return 18;
                }
            }
            public static int FemaleParentLot
            {
                get
                {
                    return 19;
                }
            }
            public static int BrandedMother
            {
                get
                {
                    return 20;
                }
            }
            /// <summary>
            /// Highest relation number, 21, directly after BrandedMother at 20; a new relation
            /// appended here would take 22.
            /// </summary>
            public static int BrandedChild
            {
                get
                {
                    return 21;
                }
            }
        }
    }
}
