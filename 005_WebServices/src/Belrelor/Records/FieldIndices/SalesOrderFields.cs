/*
 * Supplies the numbers used to address one kind of record through IMMD: seven fixed slots at
 * negative offsets with sizes, ordinary field indices from 1 to 92, and relation numbers from 1 to
 * 23. Three fixed slots have typed helpers: two are read and written as unsigned 16-bit values and
 * one as a single-precision float. Each helper passes its offset straight to the IMMD call of
 * matching width. The other members are static numbers with no behaviour of their own, and no
 * state or call order is involved.
 */
using System;

namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Uses the same layout of nested classes as LotFields and PedigreeFields, with its own
    /// numbering. Fields.UnitOfMeasure is 22 here, while LotFields keeps a unit-of-measure value in
    /// a fixed slot at -14, so equal names never imply equal numbers across the classes.
    /// </summary>
    public class SalesOrderFields
    {
        /// <summary>
        /// Empty constructor; all content is static and reached through the nested class names.
        /// </summary>
        public SalesOrderFields()
        {
        }

        /// <summary>
        /// Six two-wide slots step down by 2 from -2 to -12, then the four-wide SalesTaxRate sits
        /// at -12 - 4 = -16. The sizes total 6 x 2 + 4 = 16, so the block spans -16 up to zero. A
        /// slot added after it would start at -16 minus its own size.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// -2 = 0 - 2, the slot nearest zero and two wide, the same width as the ushort slots
            /// further down.
            /// </summary>
            public static int OrderDate
            {
                get
                {
                    return -2;
                }
            }
            /// <summary>
            /// Two, equal to the gap between -2 and zero.
            /// </summary>
            public static int OrderDateSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -4 = -2 - 2, directly below OrderDate.
            /// </summary>
            public static int ShipDate
            {
                get
                {
                    return -4;
                }
            }
            public static int ShipDateSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -6 = -4 - 2; the three date slots so far occupy -6 up to zero.
            /// </summary>
            public static int DeliveryDate
            {
                get
                {
                    return -6;
                }
            }
            public static int DeliveryDateSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -8 = -6 - 2. GetObsFlag and SetObsFlag read and write this slot as a ushort.
            /// </summary>
            public static int ObsFlag
            {
                get
                {
                    return -8;
                }
            }
            public static int ObsFlagSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -10 = -8 - 2, the second of the two slots with ushort helpers.
            /// </summary>
            public static int ObsExtendedFlag
            {
                get
                {
                    return -10;
                }
            }
            public static int ObsExtendedFlagSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// -12 = -10 - 2, the last two-wide slot, lying between the flag slots and
            /// SalesTaxRate.
            /// </summary>
            public static int DueDate
            {
                get
                {
                    return -12;
                }
            }
            public static int DueDateSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// The step from -12 to -16 is four because this slot is four wide. Placing it at -14
            /// would overlap DueDate at -12 and -11.
            /// </summary>
            public static int SalesTaxRate
            {
                get
                {
                    return -16;
                }
            }
            /// <summary>
            /// Four, the width of a float, matching the Single accessors below.
            /// </summary>
            public static int SalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Reads the slot at -8 as an unsigned 16-bit value, so the result is in 0 through
            /// 65535. It is returned without any interpretation of its bits.
            /// </summary>
            public static ushort GetObsFlag(IMMD record)
            {
                return record.GetFixedFieldU16(ObsFlag);
            }
            /// <summary>
            /// Writes a ushort at the same offset GetObsFlag reads, so both follow ObsFlag if that
            /// offset changes.
            /// </summary>
            public static void SetObsFlag(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(ObsFlag, value);
            }
            /// <summary>
            /// Works like GetObsFlag but at -10, giving a value in 0 through 65535.
            /// </summary>
            public static ushort GetObsExtendedFlag(IMMD record)
            {
                return record.GetFixedFieldU16(ObsExtendedFlag);
            }
            /// <summary>
            /// Any ushort is accepted; no flag bits are checked here.
            /// </summary>
            public static void SetObsExtendedFlag(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(ObsExtendedFlag, value);
            }
            /// <summary>
            /// Reads the four-wide slot at -16 as a float through the Single accessor. A float
            /// carries about seven significant decimal digits, so a rate such as 0.0825 is held as
            /// the nearest single-precision value rather than exactly.
            /// </summary>
            public static float GetSalesTaxRate(IMMD record)
            {
                return record.GetFixedFieldSingle(SalesTaxRate);
            }
            /// <summary>
            /// Takes a float, so a caller holding a double rate must cast it first, and that cast
            /// rounds the rate to single precision.
            /// </summary>
            public static void SetSalesTaxRate(IMMD record, float value)
            {
                record.PutFixedFieldSingle(SalesTaxRate, value);
            }
        }

        /// <summary>
        /// Field indices 1 through 92 with no gaps or repeats. They are static properties rather
        /// than constants, so they cannot serve as switch case labels. Each name maps to one
        /// number, and changing it redirects every caller using that name.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Index 1, the start of the positive numbering, which never overlaps the negative
            /// fixed offsets in this class.
            /// </summary>
            public static int OrderNumber
            {
                get
                {
                    return 1;
                }
            }
            public static int CustomerPo
            {
                get
                {
                    return 2;
                }
            }
            public static int OrderedBy
            {
                get
                {
                    return 3;
                }
            }
            public static int ShipVia
            {
                get
                {
                    return 4;
                }
            }
            public static int Packaging
            {
                get
                {
                    return 5;
                }
            }
            public static int ImportPermit
            {
                get
                {
                    return 6;
                }
            }
            public static int Fob
            {
                get
                {
                    return 7;
                }
            }
            public static int PortOfEntry
            {
                get
                {
                    return 8;
                }
            }
            public static int QuantityOrdered
            {
                get
                {
                    return 9;
                }
            }
            public static int Description
            {
                get
                {
                    return 10;
                }
            }
            public static int PlantingLocation
            {
                get
                {
                    return 11;
                }
            }
            public static int Germ
            {
                get
                {
                    return 12;
                }
            }
            public static int Purity
            {
                get
                {
                    return 13;
                }
            }
            public static int TestDate
            {
                get
                {
                    return 14;
                }
            }
            public static int Treat
            {
                get
                {
                    return 15;
                }
            }
            public static int Photo
            {
                get
                {
                    return 16;
                }
            }
            public static int UnitPrice
            {
                get
                {
                    return 17;
                }
            }
            public static int Taxable
            {
                get
                {
                    return 18;
                }
            }
            public static int Comments
            {
                get
                {
                    return 19;
                }
            }
            public static int Terms
            {
                get
                {
                    return 20;
                }
            }
            public static int OneOffShipTo
            {
                get
                {
                    return 21;
                }
            }
            public static int UnitOfMeasure
            {
                get
                {
                    return 22;
                }
            }
            public static int SeedCount
            {
                get
                {
                    return 23;
                }
            }
            public static int Label
            {
                get
                {
                    return 24;
                }
            }
            public static int CompanyOfLabel
            {
                get
                {
                    return 25;
                }
            }
            public static int ForRanch
            {
                get
                {
                    return 26;
                }
            }
            public static int ForBlock
            {
                get
                {
                    return 27;
                }
            }
            public static int ForLot
            {
                get
                {
                    return 28;
                }
            }
            /// <summary>
            /// Index 29, separate from QuantityOrdered at 9; the two names give different numbers
            /// and nothing here links their values.
            /// </summary>
            public static int OriginalQuantity
            {
                get
                {
                    return 29;
                }
            }
            public static int ContainerNum
            {
                get
                {
                    return 30;
                }
            }
            public static int SealNum
            {
                get
                {
                    return 31;
                }
            }
            public static int BillOfLadingNum
            {
                get
                {
                    return 32;
                }
            }
            public static int ShippingPoint
            {
                get
                {
                    return 33;
                }
            }
            public static int FreightPaidBy
            {
                get
                {
                    return 34;
                }
            }
            /// <summary>
            /// Index 35 here but 72 in LotFields, which shows that a shared name carries no shared
            /// number.
            /// </summary>
            public static int Pls
            {
                get
                {
                    return 35;
                }
            }
            public static int ItemShipDate
            {
                get
                {
                    return 36;
                }
            }
            public static int Acres
            {
                get
                {
                    return 37;
                }
            }
            /// <summary>
            /// First of ten consecutive indices, VarVar0 through VarVar9 at 38 through 47, so
            /// VarVarN is 38 + N. LotFields uses the same names at 96 + N, so the numbers differ
            /// across classes even where the names match.
            /// </summary>
            public static int VarVar0
            {
                get
                {
                    return 38;
                }
            }
            public static int VarVar1
            {
                get
                {
                    return 39;
                }
            }
            public static int VarVar2
            {
                get
                {
                    return 40;
                }
            }
            public static int VarVar3
            {
                get
                {
                    return 41;
                }
            }
            public static int VarVar4
            {
                get
                {
                    return 42;
                }
            }
            public static int VarVar5
            {
                get
                {
                    return 43;
                }
            }
            public static int VarVar6
            {
                get
                {
                    return 44;
                }
            }
            public static int VarVar7
            {
                get
                {
                    return 45;
                }
            }
            public static int VarVar8
            {
                get
                {
                    return 46;
                }
            }
            /// <summary>
            /// 47 = 38 + 9, the last of the run; PalletTag continues at 48.
            /// </summary>
            public static int VarVar9
            {
                get
                {
                    return 47;
                }
            }
            public static int PalletTag
            {
                get
                {
                    return 48;
                }
            }
            public static int QuoteExpirationDate
            {
                get
                {
                    return 49;
                }
            }
            public static int Quality
            {
                get
                {
                    return 50;
                }
            }
            public static int WhereAllocated
            {
                get
                {
                    return 51;
                }
            }
            public static int SalesYear
            {
                get
                {
                    return 52;
                }
            }
            public static int Coat
            {
                get
                {
                    return 53;
                }
            }
            public static int PlsPercent
            {
                get
                {
                    return 54;
                }
            }
            public static int CustomerItemNumber
            {
                get
                {
                    return 55;
                }
            }
            public static int WhichVarietyLine
            {
                get
                {
                    return 56;
                }
            }
            public static int Inert
            {
                get
                {
                    return 57;
                }
            }
            public static int Crop
            {
                get
                {
                    return 58;
                }
            }
            public static int Weed
            {
                get
                {
                    return 59;
                }
            }
            public static int LineDiscount
            {
                get
                {
                    return 60;
                }
            }
            public static int SoLineNumber
            {
                get
                {
                    return 61;
                }
            }
            public static int LineCode
            {
                get
                {
                    return 62;
                }
            }
            public static int Type
            {
                get
                {
                    return 63;
                }
            }
            public static int BrandName
            {
                get
                {
                    return 64;
                }
            }
            public static int UnitCost
            {
                get
                {
                    return 65;
                }
            }
            public static int VatRate
            {
                get
                {
                    return 66;
                }
            }
            public static int VatAmount
            {
                get
                {
                    return 67;
                }
            }
            public static int VatYn
            {
                get
                {
                    return 68;
                }
            }
            public static int RawSize
            {
                get
                {
                    return 69;
                }
            }
            public static int BeltSize
            {
                get
                {
                    return 70;
                }
            }
            public static int QuantityProrated
            {
                get
                {
                    return 71;
                }
            }
            public static int Pdf
            {
                get
                {
                    return 72;
                }
            }
            public static int Trait
            {
                get
                {
                    return 73;
                }
            }
            public static int TraitCost
            {
                get
                {
                    return 74;
                }
            }
            public static int TreatCost
            {
                get
                {
                    return 75;
                }
            }
            public static int CoatCost
            {
                get
                {
                    return 76;
                }
            }
            public static int HandlingUnitQuantity
            {
                get
                {
                    return 77;
                }
            }
            public static int HandlingUnitType
            {
                get
                {
                    return 78;
                }
            }
            public static int VesselVoyage
            {
                get
                {
                    return 79;
                }
            }
            public static int Channel
            {
                get
                {
                    return 80;
                }
            }
            public static int Program
            {
                get
                {
                    return 81;
                }
            }
            public static int PalletNumber
            {
                get
                {
                    return 82;
                }
            }
            public static int FlagString
            {
                get
                {
                    return 83;
                }
            }
            public static int LinePackingInstructions
            {
                get
                {
                    return 84;
                }
            }
            public static int LineComments
            {
                get
                {
                    return 85;
                }
            }
            public static int LineBrand
            {
                get
                {
                    return 86;
                }
            }
            public static int PriceCode
            {
                get
                {
                    return 87;
                }
            }
            public static int QuotePhone
            {
                get
                {
                    return 88;
                }
            }
            public static int PaidAmount
            {
                get
                {
                    return 89;
                }
            }
            public static int AmountDue
            {
                get
                {
                    return 90;
                }
            }
            public static int TrackingNum
            {
                get
                {
                    return 91;
                }
            }
            public static int UserIdStamp
            {
                get
                {
                    // Highest field index, 92, which also counts the fields named here; a field
                    // appended after it would take 93.
                    return 92;
                }
            }
        }

        /// <summary>
        /// Relation numbers 1 through 23 without gaps. They overlap the field indices, so Rels.Name
        /// and Fields.OrderNumber are both 1 and only the declaring class tells them apart.
        /// </summary>
        public class Rels
        {
            public static int Name
            {
                get
                {
                    return 1;
                }
            }
            public static int ShipTo
            {
                get
                {
                    return 2;
                }
            }
            public static int Salesman
            {
                get
                {
                    return 3;
                }
            }
            public static int ArGlJob
            {
                get
                {
                    return 4;
                }
            }
            public static int Inventory
            {
                get
                {
                    return 5;
                }
            }
            /// <summary>
            /// Relation 6 in this class. LotFields.Rels numbers its own relations independently, so
            /// a value from one Rels class says nothing about the other.
            /// </summary>
            public static int Lot
            {
                get
                {
                    return 6;
                }
            }
            public static int LineGl
            {
                get
                {
                    return 7;
                }
            }
            public static int LinePc
            {
                get
                {
                    return 8;
                }
            }
            public static int LinePc2
            {
                get
                {
                    return 9;
                }
            }
            public static int LinePc3
            {
                get
                {
                    return 10;
                }
            }
            public static int LinePc4
            {
                get
                {
                    return 11;
                }
            }
            public static int LineJob
            {
                get
                {
                    return 12;
                }
            }
            public static int Si
            {
                get
                {
                    return 13;
                }
            }
            public static int Broker
            {
                get
                {
                    return 14;
                }
            }
            public static int So
            {
                get
                {
                    return 15;
                }
            }
            public static int Shipper
            {
                get
                {
                    return 16;
                }
            }
            public static int Po
            {
                get
                {
                    return 17;
                }
            }
            public static int CustomerContract
            {
                get
                {
                    return 18;
                }
            }
            public static int Producer
            {
                get
                {
                    return 19;
                }
            }
            public static int FreightBilledTo
            {
                get
                {
                    return 20;
                }
            }
            /// <summary>
            /// Relation 21, followed by Memorize at 22 and one more at 23, the highest relation
            /// number in this class.
            /// </summary>
            public static int EndUser
            {
                get
                {
                    return 21;
                }
            }
            public static int Memorize
            {
                get
                {
                    return 22;
                }
            }
            public static int Cr
            {
                get
                {
                    return 23;
                }
            }
        }
    }
}
