
/*
 * Describes the inventory aux record layout. FixedFields holds negative byte offsets and sizes for
 * five fixed fields, with get/set pairs for the flag and the on-hand count that forward to an IMMD
 * record. Fields numbers nineteen variable fields, and Rels numbers five relationships. Everything
 * is a static constant or a one-line forward, so there is no shared state and no required call
 * order. Range checks, if any, happen inside the IMMD methods, not here.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of inventory aux file.
    /// </summary>
    public class InventoryAuxFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// Offsets pack downward with no gaps, each one being the previous minus the field's
            /// size: Flag -2 (2 bytes), OnHand -2 - 4 = -6 (4), ProductionDate -8 (2),
            /// ExpirationDate -10 (2) and SellByDate -12 (2), so the fixed portion spans 12 bytes.
            /// </summary>
            public static int Flag
            {
                get
                {
                    return -2;
                }
            }

            public static int FlagSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Four bytes, -6 through -3, directly below Flag. They are read and written as a
            /// signed int, so a negative count passes through unchanged.
            /// </summary>
            public static int OnHand
            {
                get
                {
                    return -6;
                }
            }

            public static int OnHandSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// The three 2-byte dates have offsets and sizes but no get/set pair in this class, so
            /// code reading them has to pass these offsets to the record itself.
            /// </summary>
            public static int ProductionDate
            {
                get
                {
                    return -8;
                }
            }

            public static int ProductionDateSize
            {
                get
                {
                    return 2;
                }
            }

            public static int ExpirationDate
            {
                get
                {
                    return -10;
                }
            }

            public static int ExpirationDateSize
            {
                get
                {
                    return 2;
                }
            }

            public static int SellByDate
            {
                get
                {
                    return -12;
                }
            }

            public static int SellByDateSize
            {
                get
                {
                    return 2;
                }
            }


            /// <summary>
            /// Flag is moved as an unsigned 16-bit value, matching its 2-byte size.
            /// </summary>
            public static ushort GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(Flag, value);
            }

            /// <summary>
            /// OnHand uses the 32-bit calls, matching OnHandSize of 4.
            /// </summary>
            public static int GetOnHand(IMMD record)
            {
                return record.GetFixedField32(OnHand);
            }

            public static void SetOnHand(IMMD record, int value)
            {
                record.PutFixedField32(OnHand, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable field numbers run 1 to 19 with no gaps. Changing one changes which field
            /// every caller using that property addresses.
            /// </summary>
            public static int Number
            {
                get
                {
                    return 1;
                }
            }

            public static int Description
            {
                get
                {
                    return 2;
                }
            }

            public static int SerialLotNumber
            {
                get
                {
                    return 3;
                }
            }

            public static int Size
            {
                get
                {
                    return 4;
                }
            }

            public static int Color
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Aisle, Shelf and Bin take the consecutive numbers 6, 7 and 8.
            /// </summary>
            public static int Aisle
            {
                get
                {
                    return 6;
                }
            }

            public static int Shelf
            {
                get
                {
                    return 7;
                }
            }

            public static int Bin
            {
                get
                {
                    return 8;
                }
            }

            public static int Comments
            {
                get
                {
                    return 9;
                }
            }

            /// <summary>
            /// VarVar0 through VarVar9 hold 10 to 19, so VarVarN is 10 + N. The same names map to
            /// other numbers in other layouts (VarVar0 is 14 for the general ledger and 8 for
            /// jobs), so always take the value from the class that matches the record being used.
            /// </summary>
            public static int VarVar0
            {
                get
                {
                    return 10;
                }
            }

            public static int VarVar1
            {
                get
                {
                    return 11;
                }
            }

            public static int VarVar2
            {
                get
                {
                    return 12;
                }
            }

            public static int VarVar3
            {
                get
                {
                    return 13;
                }
            }

            public static int VarVar4
            {
                get
                {
                    return 14;
                }
            }

            public static int VarVar5
            {
                get
                {
                    return 15;
                }
            }

            public static int VarVar6
            {
                get
                {
                    return 16;
                }
            }

            public static int VarVar7
            {
                get
                {
                    return 17;
                }
            }

            public static int VarVar8
            {
                get
                {
                    return 18;
                }
            }

            public static int VarVar9
            {
                get
                {
                    return 19;
                }
            }
        }

        /// <summary>
        /// Relationship of inventory aux file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relationship numbers 1 to 5 form their own space, so Location at 1 is unrelated to
            /// Fields.Number at 1.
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

            public static int Gl
            {
                get
                {
                    return 3;
                }
            }

            public static int Po
            {
                get
                {
                    return 4;
                }
            }

            public static int So
            {
                get
                {
                    return 5;
                }
            }
        }
    }
}
