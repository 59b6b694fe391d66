/*
 * Maps the sales-order record's relations to numbers 1 to 27 and wraps each in static helpers over
 * a Belrelor.IMMD record, with every relation value carried as a UInt64. Each relation has a name
 * string, its ...Id property, which SOMapping.Retrieve and Store test against requiredRelations,
 * and a short number passed to GetRelation, PutRelation and RelationCount. Single-valued relations
 * use the overloads that take only the number. Repeating ones take a zero-based subIndex that is
 * shifted to a one-based slot, and can be counted or wrapped in a RelationView. Like Fields, this
 * class keeps no state, and every value lives in the record passed in.
 */
using System;

namespace WebServices.Models.Mapping
{
    using Belrelor;

    public partial class SOMapping
    {
        /// <summary>
        /// Every member is static and takes the record first. Relation numbers are a separate range
        /// from field numbers, so Relations 2 and Fields 2 can coexist without clashing.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Each ...Id string is the key looked up in requiredRelations by Retrieve and Store,
            /// so a change here changes which request names select the relation.
            /// </summary>
            public static string NameId { get { return "Name"; } }
            /// <summary>
            /// Name, ShipTo and Salesman, at 1 to 3, are single-valued and are read and written
            /// with the literal numbers rather than these properties in their accessors.
            /// </summary>
            public static short Name { get { return 1; } }

            public static string ShipToId { get { return "ShipTo"; } }
            public static short ShipTo { get { return 2; } }

            public static string SalesmanId { get { return "Salesman"; } }
            public static short Salesman { get { return 3; } }

            public static string ArGlJobId { get { return "ArGlJob"; } }
            /// <summary>
            /// ArGlJob through LinePc, at 4 to 8, are repeating relations addressed through these
            /// properties.
            /// </summary>
            public static short ArGlJob { get { return 4; } }

            public static string InventoryId { get { return "Inventory"; } }
            public static short Inventory { get { return 5; } }

            public static string LotId { get { return "Lot"; } }
            public static short Lot { get { return 6; } }

            public static string LineGlId { get { return "LineGl"; } }
            public static short LineGl { get { return 7; } }

            public static string LinePcId { get { return "LinePc"; } }
            public static short LinePc { get { return 8; } }

            public static string LinePc2Id { get { return "LinePc2"; } }
            /// <summary>
            /// LinePc2 through LineJob, at 9 to 12, are single-valued and are addressed by literal
            /// numbers in their accessors and in Store.
            /// </summary>
            public static short LinePc2 { get { return 9; } }

            public static string LinePc3Id { get { return "LinePc3"; } }
            public static short LinePc3 { get { return 10; } }

            public static string LinePc4Id { get { return "LinePc4"; } }
            public static short LinePc4 { get { return 11; } }

            public static string LineJobId { get { return "LineJob"; } }
            public static short LineJob { get { return 12; } }

            public static string SiId { get { return "Si"; } }
            /// <summary>
            /// Si at 13 is repeating, and Store writes it with the literal 13 rather than this
            /// property.
            /// </summary>
            public static short Si { get { return 13; } }

            public static string BrokerId { get { return "Broker"; } }
            /// <summary>
            /// Broker at 14 is single-valued, So at 15 repeating, Shipper at 16 single and Po at 17
            /// repeating.
            /// </summary>
            public static short Broker { get { return 14; } }

            public static string SoId { get { return "So"; } }
            public static short So { get { return 15; } }

            public static string ShipperId { get { return "Shipper"; } }
            public static short Shipper { get { return 16; } }

            public static string PoId { get { return "Po"; } }
            public static short Po { get { return 17; } }

            public static string CustomerContractId { get { return "CustomerContract"; } }
            /// <summary>
            /// CustomerContract at 18 is single-valued, Producer at 19 repeating, FreightBilledTo
            /// at 20 single and EndUser at 21 repeating.
            /// </summary>
            public static short CustomerContract { get { return 18; } }

            public static string ProducerId { get { return "Producer"; } }
            public static short Producer { get { return 19; } }

            public static string FreightBilledToId { get { return "FreightBilledTo"; } }
            public static short FreightBilledTo { get { return 20; } }

            public static string EndUserId { get { return "EndUser"; } }
            public static short EndUser { get { return 21; } }

            public static string MemorizeId { get { return "Memorize"; } }
            /// <summary>
            /// Memorize at 22 and Cr at 23 are single-valued. Folio, LineFolio, Pallet and
            /// Shipment, at 24 to 27, are repeating.
            /// </summary>
            public static short Memorize { get { return 22; } }

            public static string CrId { get { return "Cr"; } }
            public static short Cr { get { return 23; } }

            public static string FolioId { get { return "Folio"; } }
            public static short Folio { get { return 24; } }

            public static string LineFolioId { get { return "LineFolio"; } }
            public static short LineFolio { get { return 25; } }

            public static string PalletId { get { return "Pallet"; } }
            public static short Pallet { get { return 26; } }

            public static string ShipmentId { get { return "Shipment"; } }
            public static short Shipment { get { return 27; } }

            /// <summary>
            /// Single-valued relations use the one-argument GetRelation, so no slot index is
            /// passed. The literal 1 must equal Relations.Name.
            /// </summary>
            public static UInt64 GetName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            /// <summary>
            /// Writes the UInt64 to relation 1 through the two-argument PutRelation.
            /// </summary>
            public static void SetName(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(1, value);
            }

            /// <summary>
            /// Reads relation 2 as one UInt64.
            /// </summary>
            public static UInt64 GetShipTo(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(2);
            }

            /// <summary>
            /// Writes relation 2.
            /// </summary>
            public static void SetShipTo(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(2, value);
            }

            /// <summary>
            /// Reads relation 3 as one UInt64.
            /// </summary>
            public static UInt64 GetSalesman(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(3);
            }

            /// <summary>
            /// Writes relation 3.
            /// </summary>
            public static void SetSalesman(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(3, value);
            }

            /// <summary>
            /// Wraps relation 4 of this record in a RelationView, which is the counterpart of
            /// FieldView for repeating relations.
            /// </summary>
            public static RelationView GetArGlJob(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.ArGlJob);
            }

            /// <summary>
            /// Maps a zero-based subIndex to a one-based slot, so subIndex 0 reads slot 1, the
            /// first entry Retrieve also reads.
            /// </summary>
            public static UInt64 GetArGlJob(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.ArGlJob, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount for relation 4. Retrieve loops from 1 to this count inclusive,
            /// so a count of 3 means slots 1, 2 and 3.
            /// </summary>
            public static int ArGlJobCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.ArGlJob);
            }

            /// <summary>
            /// Writes values[i] to slot i + 1. An empty array makes no call, a null array throws at
            /// values.Length, and no call is made for slots above values.Length.
            /// </summary>
            public static void SetArGlJob(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.ArGlJob, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ArGlJob slot at subIndex + 1.
            /// </summary>
            public static void SetArGlJob(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.ArGlJob, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over Inventory, relation 5.
            /// </summary>
            public static RelationView GetInventory(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Inventory);
            }

            /// <summary>
            /// Reads Inventory slot subIndex + 1.
            /// </summary>
            public static UInt64 GetInventory(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Inventory, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 5.
            /// </summary>
            public static int InventoryCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Inventory);
            }

            /// <summary>
            /// Writes the Inventory values to slots 1 and up.
            /// </summary>
            public static void SetInventory(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Inventory, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Inventory slot at subIndex + 1.
            /// </summary>
            public static void SetInventory(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Inventory, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over Lot, relation 6.
            /// </summary>
            public static RelationView GetLot(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Lot);
            }

            /// <summary>
            /// Reads Lot slot subIndex + 1.
            /// </summary>
            public static UInt64 GetLot(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Lot, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 6.
            /// </summary>
            public static int LotCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Lot);
            }

            /// <summary>
            /// Writes the Lot values in array order.
            /// </summary>
            public static void SetLot(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Lot, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Lot slot at subIndex + 1.
            /// </summary>
            public static void SetLot(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Lot, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over LineGl, relation 7.
            /// </summary>
            public static RelationView GetLineGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.LineGl);
            }

            /// <summary>
            /// Reads LineGl slot subIndex + 1.
            /// </summary>
            public static UInt64 GetLineGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.LineGl, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 7.
            /// </summary>
            public static int LineGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.LineGl);
            }

            /// <summary>
            /// Writes the LineGl values to slots 1 and up.
            /// </summary>
            public static void SetLineGl(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LineGl, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one LineGl slot at subIndex + 1.
            /// </summary>
            public static void SetLineGl(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.LineGl, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over LinePc, relation 8. LinePc is repeating, while LinePc2
            /// to LinePc4 below are single-valued.
            /// </summary>
            public static RelationView GetLinePc(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.LinePc);
            }

            /// <summary>
            /// Reads LinePc slot subIndex + 1.
            /// </summary>
            public static UInt64 GetLinePc(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.LinePc, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 8.
            /// </summary>
            public static int LinePcCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.LinePc);
            }

            /// <summary>
            /// Writes the LinePc values in array order.
            /// </summary>
            public static void SetLinePc(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LinePc, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one LinePc slot at subIndex + 1.
            /// </summary>
            public static void SetLinePc(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.LinePc, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 9 as a single UInt64 with no slot index.
            /// </summary>
            public static UInt64 GetLinePc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(9);
            }

            /// <summary>
            /// Writes relation 9.
            /// </summary>
            public static void SetLinePc2(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(9, value);
            }

            /// <summary>
            /// Reads relation 10 as a single UInt64.
            /// </summary>
            public static UInt64 GetLinePc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(10);
            }

            /// <summary>
            /// Writes relation 10.
            /// </summary>
            public static void SetLinePc3(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(10, value);
            }

            /// <summary>
            /// Reads relation 11 as a single UInt64.
            /// </summary>
            public static UInt64 GetLinePc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(11);
            }

            /// <summary>
            /// Writes relation 11.
            /// </summary>
            public static void SetLinePc4(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(11, value);
            }

            /// <summary>
            /// Reads relation 12 as a single UInt64.
            /// </summary>
            public static UInt64 GetLineJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(12);
            }

            /// <summary>
            /// Writes relation 12.
            /// </summary>
            public static void SetLineJob(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(12, value);
            }

            /// <summary>
            /// Returns a RelationView over Si, relation 13.
            /// </summary>
            public static RelationView GetSi(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Si);
            }

            /// <summary>
            /// Reads Si slot subIndex + 1.
            /// </summary>
            public static UInt64 GetSi(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Si, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 13.
            /// </summary>
            public static int SiCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Si);
            }

            /// <summary>
            /// Writes the Si values to slots 1 and up.
            /// </summary>
            public static void SetSi(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Si, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Si slot at subIndex + 1.
            /// </summary>
            public static void SetSi(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Si, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 14 as a single UInt64.
            /// </summary>
            public static UInt64 GetBroker(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(14);
            }

            /// <summary>
            /// Writes relation 14.
            /// </summary>
            public static void SetBroker(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(14, value);
            }

            /// <summary>
            /// Returns a RelationView over So, relation 15.
            /// </summary>
            public static RelationView GetSo(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.So);
            }

            /// <summary>
            /// Reads So slot subIndex + 1.
            /// </summary>
            public static UInt64 GetSo(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.So, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 15.
            /// </summary>
            public static int SoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.So);
            }

            /// <summary>
            /// Writes the So values in array order.
            /// </summary>
            public static void SetSo(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.So, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one So slot at subIndex + 1.
            /// </summary>
            public static void SetSo(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.So, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 16 as a single UInt64.
            /// </summary>
            public static UInt64 GetShipper(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(16);
            }

            /// <summary>
            /// Writes relation 16.
            /// </summary>
            public static void SetShipper(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(16, value);
            }

            /// <summary>
            /// Returns a RelationView over Po, relation 17.
            /// </summary>
            public static RelationView GetPo(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Po);
            }

            /// <summary>
            /// Reads Po slot subIndex + 1.
            /// </summary>
            public static UInt64 GetPo(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Po, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 17.
            /// </summary>
            public static int PoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Po);
            }

            /// <summary>
            /// Writes the Po values to slots 1 and up.
            /// </summary>
            public static void SetPo(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Po, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Po slot at subIndex + 1.
            /// </summary>
            public static void SetPo(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Po, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 18 as a single UInt64.
            /// </summary>
            public static UInt64 GetCustomerContract(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(18);
            }

            /// <summary>
            /// Writes relation 18.
            /// </summary>
            public static void SetCustomerContract(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(18, value);
            }

            /// <summary>
            /// Returns a RelationView over Producer, relation 19.
            /// </summary>
            public static RelationView GetProducer(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Producer);
            }

            /// <summary>
            /// Reads Producer slot subIndex + 1.
            /// </summary>
            public static UInt64 GetProducer(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Producer, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 19.
            /// </summary>
            public static int ProducerCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Producer);
            }

            /// <summary>
            /// Writes the Producer values in array order.
            /// </summary>
            public static void SetProducer(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Producer, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Producer slot at subIndex + 1.
            /// </summary>
            public static void SetProducer(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Producer, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 20 as a single UInt64.
            /// </summary>
            public static UInt64 GetFreightBilledTo(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(20);
            }

            /// <summary>
            /// Writes relation 20.
            /// </summary>
            public static void SetFreightBilledTo(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(20, value);
            }

            /// <summary>
            /// Returns a RelationView over EndUser, relation 21.
            /// </summary>
            public static RelationView GetEndUser(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.EndUser);
            }

            /// <summary>
            /// Reads EndUser slot subIndex + 1.
            /// </summary>
            public static UInt64 GetEndUser(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.EndUser, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 21.
            /// </summary>
            public static int EndUserCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.EndUser);
            }

            /// <summary>
            /// Writes the EndUser values to slots 1 and up.
            /// </summary>
            public static void SetEndUser(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.EndUser, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one EndUser slot at subIndex + 1.
            /// </summary>
            public static void SetEndUser(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.EndUser, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 22 as a single UInt64.
            /// </summary>
            public static UInt64 GetMemorize(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(22);
            }

            /// <summary>
            /// Writes relation 22.
            /// </summary>
            public static void SetMemorize(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(22, value);
            }

            /// <summary>
            /// Reads relation 23 as a single UInt64.
            /// </summary>
            public static UInt64 GetCr(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(23);
            }

            /// <summary>
            /// Writes relation 23.
            /// </summary>
            public static void SetCr(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(23, value);
            }

            /// <summary>
            /// Returns a RelationView over Folio, relation 24.
            /// </summary>
            public static RelationView GetFolio(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Folio);
            }

            /// <summary>
            /// Reads Folio slot subIndex + 1.
            /// </summary>
            public static UInt64 GetFolio(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Folio, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 24.
            /// </summary>
            public static int FolioCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Folio);
            }

            /// <summary>
            /// Writes the Folio values in array order.
            /// </summary>
            public static void SetFolio(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Folio, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Folio slot at subIndex + 1.
            /// </summary>
            public static void SetFolio(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Folio, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over LineFolio, relation 25.
            /// </summary>
            public static RelationView GetLineFolio(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.LineFolio);
            }

            /// <summary>
            /// Reads LineFolio slot subIndex + 1.
            /// </summary>
            public static UInt64 GetLineFolio(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.LineFolio, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 25.
            /// </summary>
            public static int LineFolioCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.LineFolio);
            }

            /// <summary>
            /// Writes the LineFolio values to slots 1 and up.
            /// </summary>
            public static void SetLineFolio(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LineFolio, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one LineFolio slot at subIndex + 1.
            /// </summary>
            public static void SetLineFolio(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.LineFolio, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over Pallet, relation 26.
            /// </summary>
            public static RelationView GetPallet(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Pallet);
            }

            /// <summary>
            /// Reads Pallet slot subIndex + 1.
            /// </summary>
            public static UInt64 GetPallet(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Pallet, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 26.
            /// </summary>
            public static int PalletCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Pallet);
            }

            /// <summary>
            /// Writes the Pallet values in array order.
            /// </summary>
            public static void SetPallet(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Pallet, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Pallet slot at subIndex + 1.
            /// </summary>
            public static void SetPallet(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Pallet, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a RelationView over Shipment, relation 27, the highest relation number.
            /// </summary>
            public static RelationView GetShipment(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, SOMapping.Relations.Shipment);
            }

            /// <summary>
            /// Reads Shipment slot subIndex + 1.
            /// </summary>
            public static UInt64 GetShipment(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(SOMapping.Relations.Shipment, subIndex + 1);
            }

            /// <summary>
            /// Returns the slot count for relation 27.
            /// </summary>
            public static int ShipmentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(SOMapping.Relations.Shipment);
            }

            /// <summary>
            /// Writes the Shipment values to slots 1 and up.
            /// </summary>
            public static void SetShipment(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Shipment, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Shipment slot at subIndex + 1.
            /// </summary>
            public static void SetShipment(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(SOMapping.Relations.Shipment, subIndex + 1, value);
            }
        }
    }
}
