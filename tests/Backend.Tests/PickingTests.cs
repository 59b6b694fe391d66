/*
 * Drives the picking, blend, shipment and pallet services end to end by building JSON requests and
 * handing them to WebResponder.ReceiveRequest, then checks both the JSON answers and the records
 * read back from database Db. Call logs each user in once and caches the access token. Send fails
 * the test on any answer whose status isn't "success", so refusals are checked through the
 * Message, Success or similar fields of a successful answer. Read and Number open stored records
 * to confirm what a call saved. A picking test opens a session with GetSalesOrderForPicking or
 * GetBlendForPicking, scans against its SessionId, then confirms or discards it.
 */
using System.Collections.Generic;
using System.Linq;
using Belrelor;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Messages.SalesOrderPicking;
using WebServices;
using WebServices.Models.Mapping;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // The handheld's requests through WebResponder.ReceiveRequest, as Pilot users with the tokens of
    // system/login, over the stand-in's seed records (pilotdb.txt: orders SO2001-SO2005 of WHEAT-303 and OAT-404,
    // SO2001 ready for picking, blends B200, B201, B203, lots L2001-L2004, pallets P6001-P6004); each test changes
    // records of its own.
    public class PickingTests
    {
        /// <summary>
        /// Database number used by every record lookup in Read and Number; requests sent to the
        /// services don't carry it.
        /// </summary>
        const ushort Db = 1;
        /// <summary>
        /// Access tokens keyed by user name; being static, the dictionary is shared by every test
        /// in the class, so each user logs in once per run.
        /// </summary>
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        /// <summary>
        /// On a user's first call, logs in with "admin" for ADMIN and "web-pass" for anyone else,
        /// stores the AccessToken, then sends the real request with it in the token field.
        /// JToken.FromObject turns the anonymous object's property names into the JSON keys the
        /// service reads, so a misspelt property name is sent as it stands.
        /// </summary>
        static JToken Call(string user, string service, string method, object data)
        {
            if (!tokens.TryGetValue(user, out var token))
            {
                // The login also goes through Send, so a refused login fails the test there and no
                // token is cached for that user.
                var login = Send(new JObject { ["function"] = Function("system", "login"), ["data"] = new JObject { ["UserName"] = user, ["Password"] = user == "ADMIN" ? "admin" : "web-pass" } });
                tokens[user] = token = (string)login["AccessToken"];
            }
            return Send(new JObject { ["function"] = Function(service, method), ["data"] = JToken.FromObject(data), ["token"] = token });
        }

        /// <summary>
        /// Class names the service and Method the operation, for example pickingService and
        /// LineScanned.
        /// </summary>
        static JObject Function(string service, string method) => new JObject { ["Class"] = service, ["Method"] = method };

        /// <summary>
        /// Passes the current ManagedPWS and the serialized request; the reply's message becomes
        /// the assertion text when status isn't "success", and only the data part is returned to
        /// the caller.
        /// </summary>
        static JToken Send(JObject request)
        {
            var answer = JObject.Parse(WebResponder.ReceiveRequest(ManagedPWS.GetCurrent(), request.ToString()));
            Assert.True((string)answer["status"] == "success", (string)answer["message"]);
            return answer["data"];
        }

        /// <summary>
        /// IndexExact gives the address of the record whose key matches exactly, and GetMMD opens
        /// it; callers dispose the result with using.
        /// </summary>
        static RefMMD Read(ManagedMMD index, string key) => RefMMD.GetMMD(Db, Record.IndexExact(Db, index.Native, key));

        /// <summary>
        /// An address of 0 means no related record and yields null without opening anything, which
        /// lets assertions expect null entries, such as a lot-only scan's pallet. Otherwise the
        /// record is opened, read by the given getter and disposed.
        /// </summary>
        static string Number(ulong dma, System.Func<IMMD, string> number)
        {
            if (dma == 0) return null;
            using (var mmd = RefMMD.GetMMD(Db, dma)) return number(mmd);
        }

        [Fact]
        public void AnOrderPickedByLotAndByPalletIsFiledWithItsScans()
        {
            // The SessionId from opening the order is needed by every later scan and by the
            // confirm.
            var session = (string)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2002" })["SessionId"];
            // One lot-only scan of 200 and one lot-and-pallet scan of 160; together they must
            // cover the order for the confirm to report enough stock.
            Assert.True((bool)Call("ADMIN", "pickingService", "LineScanned", new { SessionId = session, OrderNumber = "SO2002", LotNumber = "L2001", Quanitity = 200 })["Success"]);
            Assert.True((bool)Call("ADMIN", "pickingService", "LineScanned", new { SessionId = session, OrderNumber = "SO2002", LotNumber = "L2003", PalletNumber = "P6002", Quanitity = 160 })["Success"]);

            var confirmed = Call("ADMIN", "pickingService", "ConfirmPicking", new { SessionId = session });

            Assert.Equal((int)OrderConfirmStatus.EnoughStockScanned, (int)confirmed["OrderStatus"]);
            using (var so = Read(ManagedGlobalDatabases.SoIx1(Db), "SO2002"))
            {
                // Scanned quantities are stored as decimal strings; parsing and formatting with
                // "0" compares them as whole numbers whatever decimals were stored.
                Assert.Equal(new[] { "200", "160" }, SOMapping.Fields.GetItemScannedQuantity(so).Select(q => decimal.Parse(q).ToString("0")));
                // The lot relations follow the scans in order, each resolved to its lot number.
                Assert.Equal(new[] { "L2001", "L2003" }, SOMapping.Relations.GetLot(so).Select(l => Number(l, LOTMapping.Fields.GetNumber)));
                // Only the second scan named a pallet, so the pallet relation is read at index 1.
                Assert.Equal("P6002", Number(SOMapping.Relations.GetPallet(so, 1), m => PALLETMapping.Fields.GetNumber(m, 0)));
                // Confirming commits the order against the lot, so the order's address appears in
                // L2001's committed list.
                using (var lot = Read(ManagedGlobalDatabases.LotIx1(Db), "L2001"))
                    Assert.Contains(so.GetDMA(), LOTMapping.Relations.GetCommittedSo(lot));
            }
        }

        [Fact]
        public void AnOrderWithALineLeftUnscannedIsAnsweredNotEnoughStockScanned()
        {
            var session = (string)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2005" })["SessionId"];
            // The scan's answer isn't checked; SO2005 keeps a line with nothing scanned, which the
            // confirm status must report.
            Call("ADMIN", "pickingService", "LineScanned", new { SessionId = session, OrderNumber = "SO2005", LotNumber = "L2001", Quanitity = 200 });

            var confirmed = Call("ADMIN", "pickingService", "ConfirmPicking", new { SessionId = session });

            Assert.Equal((int)OrderConfirmStatus.NotEnoughStockScanned, (int)confirmed["OrderStatus"]);
        }

        [Fact]
        public void APickerWithNothingInHandIsHandedTheNextOrderReadyForPicking()
        {
            // Next replaces an order number; the service picks the first order ready for picking.
            var next = Call("web", "pickingService", "GetSalesOrderForPicking", new { Next = true });

            Assert.Equal("SO2001", (string)next["Value"]["OrderNumber"]);
            // Discarding releases SO2001 so it is ready for picking again.
            Call("web", "pickingService", "DiscardPicking", new { SessionId = (string)next["SessionId"], OrderNumber = "SO2001" });
        }

        [Fact]
        public void APickerIsRefusedBadScansOverPicksAndAnOrderAnotherUserHolds()
        {
            var session = (string)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2003" })["SessionId"];
            // Builds a LineScanned body for SO2003; a null pallet makes a lot-only scan.
            object Scan(string lot, string pallet, int quantity) => new { SessionId = session, OrderNumber = "SO2003", LotNumber = lot, PalletNumber = pallet, Quanitity = quantity };

            // CheckLotValid is given the order number in ItemNumber and refuses the unknown lot by
            // name.
            Assert.Equal("Bad lot number: 'L9999'", (string)Call("ADMIN", "pickingService", "CheckLotValid", new { SessionId = session, ItemNumber = "SO2003", LotNumber = "L9999" })["Message"]);
            Assert.Equal("Bad pallet number: 'P9999'", (string)Call("ADMIN", "pickingService", "LineScanned", Scan("L2003", "P9999", 40))["Message"]);
            // P6004 is a known pallet but is refused with a zero-quantity message.
            Assert.Equal("Pallet Zero Qty", (string)Call("ADMIN", "pickingService", "LineScanned", Scan("L2003", "P6004", 40))["Message"]);
            // L1002's item isn't on SO2003, so the scan is refused.
            Assert.Equal("Item not on sales order", (string)Call("ADMIN", "pickingService", "LineScanned", Scan("L1002", null, 40))["Message"]);
            // The scan is accepted, and QuantityOver reports the 40 by which the 200 goes past
            // what the order still needs of that item.
            Assert.Equal(40m, (decimal)Call("ADMIN", "pickingService", "LineScanned", Scan("L2003", null, 200))["QuantityOver"]);
            // Once the item is filled, any further scan of it is refused, naming its inventory id.
            Assert.Equal("Inventory OAT-404 already filled for this order.", (string)Call("ADMIN", "pickingService", "LineScanned", Scan("L2003", null, 10))["Message"]);

            // Asking for an order that ADMIN holds gives the web user no session; the answer sets
            // ConfirmTakeTimedOut and names the order in TakeSalesOrderId.
            var other = Call("web", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2003" });
            Assert.True((bool)other["ConfirmTakeTimedOut"]);
            Assert.Equal("SO2003", (string)other["TakeSalesOrderId"]);

            // Discarding clears the scans from the stored order, not just from the session.
            Call("ADMIN", "pickingService", "DiscardPicking", new { SessionId = session, OrderNumber = "SO2003" });
            using (var so = Read(ManagedGlobalDatabases.SoIx1(Db), "SO2003"))
                Assert.Equal(0, SOMapping.Fields.ItemScannedQuantityCount(so));
        }

        [Fact]
        public void APalletScannedAtZeroIsTakenOffALineItFilled()
        {
            var session = (string)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO1002" })["SessionId"];
            object Scan(int quantity) => new { SessionId = session, OrderNumber = "SO1002", LotNumber = "L1002", PalletNumber = "P5002", Quanitity = quantity };
            // The first scan of 120 fills the line from pallet P5002.
            Assert.True((bool)Call("ADMIN", "pickingService", "LineScanned", Scan(120))["Success"]);

            // A zero scan of the same lot and pallet is accepted and takes that pallet's quantity
            // back off the line.
            Assert.True((bool)Call("ADMIN", "pickingService", "LineScanned", Scan(0))["Success"]);

            // Reopening the order returns its current lines; Single also checks that the zero scan
            // left just one line, now with nothing scanned and no pallet.
            var line = Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO1002" })["Value"]["LineItems"].Single();
            Assert.Equal(0m, (decimal)line["ScannedQuantity"]);
            Assert.Null((string)line["PalletId"]);
            Call("ADMIN", "pickingService", "DiscardPicking", new { SessionId = session, OrderNumber = "SO1002" });
        }

        [Fact]
        public void APalletLineScannedOverItsQuantityTakesTheExcessFromTheOtherLinesOfItsItem()
        {
            var session = (string)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2003" })["SessionId"];
            object Scan(string lot, string pallet, int quantity) => new { SessionId = session, OrderNumber = "SO2003", LotNumber = lot, PalletNumber = pallet, Quanitity = quantity };
            Call("ADMIN", "pickingService", "LineScanned", Scan("L2001", "P6001", 100));   // a new line of 100 beside the first
            Call("ADMIN", "pickingService", "LineScanned", Scan("L2001", "P6001", 40));
            Call("ADMIN", "pickingService", "LineScanned", Scan("L2002", "P6003", 100));   // the first line's 100
            Call("ADMIN", "pickingService", "LineScanned", Scan("L2002", "P6003", 80));

            // The P6003 line is raised from 100 to 150, and the extra 50 comes off the other line
            // of the same item: 100 − 50 = 50. The item's total stays 200, and the other item's
            // line keeps 160.
            Assert.True((bool)Call("ADMIN", "pickingService", "LineScanned", Scan("L2002", "P6003", 150))["Success"]);

            var lines = (JArray)Call("ADMIN", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2003" })["Value"]["LineItems"];
            Assert.Equal(new[] { 150m, 50m, 160m }, lines.Select(l => (decimal)l["PickQuantity"]));
            Call("ADMIN", "pickingService", "DiscardPicking", new { SessionId = session, OrderNumber = "SO2003" });
        }

        [Fact]
        public void ABlendPickedFromPalletsAndALotIsSavedAndThePalletsRelieved()
        {
            // Blends use blendPickingController, with DesiredBlend in place of DesiredSO.
            var session = (string)Call("web", "blendPickingController", "GetBlendForPicking", new { DesiredBlend = "B200" })["SessionId"];
            object Scan(string lot, string pallet, int quantity) => new { SessionId = session, BlendNumber = "B200", LotNumber = lot, PalletNumber = pallet, Quanitity = quantity };
            Call("web", "blendPickingController", "LineScanned", Scan("L2001", "P6001", 100));
            Call("web", "blendPickingController", "LineScanned", Scan("L2003", null, 40));
            Call("web", "blendPickingController", "LineScanned", Scan("L2003", "P6002", 30));
            Assert.Equal(0, (int)Call("web", "blendPickingController", "RemoveScan", new { SessionId = session, BlendId = "B200", LineNumber = 1, InventoryId = "OAT-404", PalletId = "P6002" })["Action"]);
            Call("web", "blendPickingController", "LineScanned", Scan("L2003", "P6002", 40));

            var confirmed = Call("web", "blendPickingController", "ConfirmPicking", new { SessionId = session });

            Assert.Equal((int)BlendConfirmStatus.BlendWithScansSaved, (int)confirmed["BlendStatus"]);
            using (var blend = Read(ManagedGlobalDatabases.ProcIx1(Db), "B200"))
            {
                Assert.Equal(new[] { "0", "1", "1" }, PROCESSMapping.Fields.GetScanLineIndex(blend));
                Assert.Equal(new[] { "100", "40", "40" }, PROCESSMapping.Fields.GetItemScannedQuantity(blend).Select(q => decimal.Parse(q).ToString("0")));
                // Reads the pallet relation of each of the three scans; the lot-only scan has
                // address 0, so Number gives null for it.
                Assert.Equal(new[] { "P6001", null, "P6002" }, Enumerable.Range(0, 3).Select(i => Number(PROCESSMapping.Relations.GetFromPallet(blend, i), m => PALLETMapping.Fields.GetNumber(m, 0))));
            }
            // Confirming relieves the pallets: the 100 taken from P6001 is expected to leave its
            // current quantity at 900.
            using (var pallet = Read(ManagedGlobalDatabases.PalletIx1(Db), "P6001"))
                Assert.Equal(900, PALLETMapping.Fields.GetCurrentQuantity(pallet));
        }

        [Fact]
        public void APalletRescannedOnABlendReplacesItsScanAndAZeroScanTakesItOff()
        {
            var session = (string)Call("web", "blendPickingController", "GetBlendForPicking", new { DesiredBlend = "B202" })["SessionId"];
            object Scan(string lot, string pallet, int quantity) => new { SessionId = session, BlendNumber = "B202", LotNumber = lot, PalletNumber = pallet, Quanitity = quantity };
            Call("web", "blendPickingController", "LineScanned", Scan("L2001", "P6001", 60));
            // Rescanning the same lot and pallet at 100 replaces the earlier 60 instead of adding
            // to it, so nothing is over.
            Assert.Equal(0m, (decimal)Call("web", "blendPickingController", "LineScanned", Scan("L2001", "P6001", 100))["QuantityOver"]);
            // A zero scan of that pallet takes its scan off the blend altogether.
            Assert.True((bool)Call("web", "blendPickingController", "LineScanned", Scan("L2001", "P6001", 0))["Success"]);
            Call("web", "blendPickingController", "LineScanned", Scan("L2003", "P6002", 80));

            Call("web", "blendPickingController", "ConfirmPicking", new { SessionId = session });

            using (var blend = Read(ManagedGlobalDatabases.ProcIx1(Db), "B202"))
            {
                // Only the P6002 scan of 80 is saved, now at index 0.
                Assert.Equal(new[] { "80" }, PROCESSMapping.Fields.GetItemScannedQuantity(blend).Select(q => decimal.Parse(q).ToString("0")));
                Assert.Equal("P6002", Number(PROCESSMapping.Relations.GetFromPallet(blend, 0), m => PALLETMapping.Fields.GetNumber(m, 0)));
            }
        }

        [Fact]
        public void ABlendBeingPickedIsRefusedToOtherPickersAndToPreparation()
        {
            // A Product the blend doesn't have refuses it before any session is opened.
            Assert.Equal("Blend 'B203' is not valid for picking: does not have required product",
                (string)Call("ADMIN", "blendPickingController", "GetBlendForPicking", new { DesiredBlend = "B203", Product = "RYE" })["Message"]);
            var session = (string)Call("ADMIN", "blendPickingController", "GetBlendForPicking", new { DesiredBlend = "B203", Product = "OATS" })["SessionId"];
            object Scan(string lot, int quantity) => new { SessionId = session, BlendNumber = "B203", LotNumber = lot, Quanitity = quantity };
            // The blend service words a bad lot differently from the order service: a space before
            // the colon and no quotes.
            Assert.Equal("Bad lot number : L9", (string)Call("ADMIN", "blendPickingController", "LineScanned", Scan("L9", 40))["Message"]);
            // L2004 is refused because all of its quantity is committed.
            Assert.Equal("All quantity is committed", (string)Call("ADMIN", "blendPickingController", "LineScanned", Scan("L2004", 40))["Message"]);
            Assert.True((bool)Call("ADMIN", "blendPickingController", "LineScanned", Scan("L2001", 50))["Success"]);

            // While ADMIN holds the blend, another picker's refusal names the holder.
            Assert.Equal("Blend 'B203' is not valid for picking: already being picked by ADMIN",
                (string)Call("web", "blendPickingController", "GetBlendForPicking", new { DesiredBlend = "B203" })["Message"]);
            // Preparation through blendController is refused as well while the blend is locked;
            // only the message's start is checked.
            var prep = Call("web", "blendController", "AddPalletToProcess", new { ProcessId = "B203", PalletId = "P6002", PalletAction = 0, Quantity = 80 });
            Assert.StartsWith("Process is locked by", (string)prep["Message"]);

            // Discarding clears the blend's saved scan lines.
            Call("ADMIN", "blendPickingController", "DiscardPicking", new { SessionId = session, BlendNumber = "B203" });
            using (var blend = Read(ManagedGlobalDatabases.ProcIx1(Db), "B203"))
                Assert.Equal(0, PROCESSMapping.Fields.ScanLineIndexCount(blend));
        }

        [Fact]
        public void PalletsAddedToABlendInPreparationSetTheLotsOfTheirLines()
        {
            // CheckPalletForPrep answers with the blend line the pallet would go to, and adding
            // the pallet reports that same line, 1.
            Assert.Equal(1, (int)Call("web", "blendController", "CheckPalletForPrep", new { ProcessId = "B201", PalletId = "P6002" })["LineNumber"]);
            Assert.Equal(1, (int)Call("web", "blendController", "AddPalletToProcess", new { ProcessId = "B201", PalletId = "P6002", PalletAction = 0, Quantity = 80 })["LineNumber"]);
            Assert.Equal(0, (int)Call("web", "blendController", "AddPalletToProcess", new { ProcessId = "B201", PalletId = "P6001", PalletAction = 0, Quantity = 100 })["LineNumber"]);
            // An unknown pallet is refused when added, and CheckPalletForPrep reports Success
            // false for it.
            Assert.Equal("Could not find pallet", (string)Call("web", "blendController", "AddPalletToProcess", new { ProcessId = "B201", PalletId = "P9999", PalletAction = 0, Quantity = 1 })["Message"]);
            Assert.False((bool)Call("web", "blendController", "CheckPalletForPrep", new { ProcessId = "B201", PalletId = "P9999" })["Success"]);

            var lines = (JArray)Call("web", "blendController", "GetBlendProcessForPrep", new { ProcessId = "B201" })["Value"]["Lines"];

            // Lines come back in line order, each with the lot set from the pallet added to it and
            // that pallet's quantity.
            Assert.Equal(new[] { "L2001", "L2003" }, lines.Select(l => (string)l["LotNumber"]));
            Assert.Equal(new[] { "P6001", "P6002" }, lines.Select(l => (string)l["Pallets"][0]["PalletId"]));
            Assert.Equal(new[] { 100m, 80m }, lines.Select(l => (decimal)l["Pallets"][0]["Quantity"]));
        }

        [Fact]
        public void AShipmentOfPickedOrdersTakesTheirPalletCountsAndIsLoaded()
        {
            var session = (string)Call("web", "pickingService", "GetSalesOrderForPicking", new { DesiredSO = "SO2004" })["SessionId"];
            // The web user scans but doesn't confirm yet, so it still holds SO2004.
            Call("web", "pickingService", "LineScanned", new { SessionId = session, OrderNumber = "SO2004", LotNumber = "L2001", Quanitity = 200 });
            // CreateShipment is refused while web holds SO2004; LockedBys names the one holder,
            // whose entry ends with "WebService-op".
            var holder = (string)Assert.Single(Call("ADMIN", "pickingService", "CreateShipment", new { SalesOrderNumbers = new[] { new { SalesOrderNumber = "SO2004", NumPallets = 1 } } })["LockedBys"]);
            Assert.EndsWith("WebService-op", holder);
            // Confirming releases SO2004 so the next CreateShipment can take it.
            Call("web", "pickingService", "ConfirmPicking", new { SessionId = session });

            Assert.True((bool)Call("ADMIN", "pickingService", "CreateShipment", new { DriverName = "Kim Lee", SalesOrderNumbers = new[] { new { SalesOrderNumber = "SO2004", NumPallets = 2, NumLooseBags = 3 }, new { SalesOrderNumber = "SO2005", NumPallets = 1, NumLooseBags = 0 } } })["Success"]);
            // Single checks that SO2004 is on exactly one shipment.
            var shipment = (string)Call("ADMIN", "shipmentService", "GetShipmentsForSalesOrder", new { OrderNumber = "SO2004" })["Shipments"].Single()["ShipmentId"];
            // SO2005's pallet count of 4 replaces the 1 given at creation, as the counts listed
            // next show.
            Assert.True((bool)Call("ADMIN", "shipmentService", "SetShipmentPalletsAndPrintShipmentLabels", new { OrderNumber = "SO2005", ShipmentNumber = shipment, PalletCount = 4 })["Success"]);

            var orders = (JArray)Call("ADMIN", "shipmentService", "GetOrdersForShipment", new { ShipmentNumber = shipment })["SalesOrders"];
            Assert.Equal(new[] { "SO2004:2:3", "SO2005:4:0" }, orders.Select(o => $"{o["OrderNumber"]}:{o["PalletCount"]}:{o["LooseBagsCount"]}"));
            // GetLoadingShipment reports SO2005 at Stop 1 on this shipment.
            Assert.Equal(1, (int)Call("ADMIN", "shipmentService", "GetLoadingShipment", new { OrderNumber = "SO2005", ShipmentId = shipment })["Value"]["Stop"]);
            Assert.True((bool)Call("ADMIN", "shipmentService", "ConfirmOrderLoaded", new { OrderNumber = "SO2004", ShipmentId = shipment })["Success"]);
            // Orders not on the shipment are refused both by ConfirmOrderLoaded and by
            // SetShipmentPallets, which wraps the reason in its own error text.
            Assert.StartsWith("The order SO2003 is not part of shipment", (string)Call("ADMIN", "shipmentService", "ConfirmOrderLoaded", new { OrderNumber = "SO2003", ShipmentId = shipment })["Message"]);
            Assert.Equal($"An error occurred when setting the shipment pallets: The order SO2003 is not part of shipment {shipment}.",
                (string)Call("ADMIN", "shipmentService", "SetShipmentPallets", new { OrderNumber = "SO2003", ShipmentNumber = shipment, PalletCount = 1 })["Message"]);
            // The order record links back to the new shipment through its shipment relation at
            // index 0.
            using (var so = Read(ManagedGlobalDatabases.SoIx1(Db), "SO2004"))
                Assert.Equal(shipment, Number(SOMapping.Relations.GetShipment(so, 0), m => SHIPMENTMapping.Fields.GetNumber(m, 0)));
        }

        [Fact]
        public void AnOrderOnASecondShipmentIsLoadedWithThatShipmentsPalletCount()
        {
            Assert.True((bool)Call("ADMIN", "pickingService", "CreateShipment", new { SalesOrderNumbers = new[] { new { SalesOrderNumber = "SO1001", NumPallets = 3, NumLooseBags = 0 } } })["Success"]);
            // Last takes SO1001's newest shipment, which must not be its existing SH100.
            var shipment = (string)Call("ADMIN", "shipmentService", "GetShipmentsForSalesOrder", new { OrderNumber = "SO1001" })["Shipments"].Last()["ShipmentId"];
            Assert.NotEqual("SH100", shipment);

            // Loading with the new shipment's id returns that shipment and its own pallet count of
            // 3.
            var loading = Call("ADMIN", "shipmentService", "GetLoadingShipment", new { OrderNumber = "SO1001", ShipmentId = shipment })["Value"];

            Assert.Equal(shipment, (string)loading["ShipmentId"]);
            Assert.Equal(3, (int)loading["PalletCount"]);
        }

        [Fact]
        public void APalletMovedIsFoundAtItsNewPlaceAndAMistypedOneIsNotMoved()
        {
            // The location set here comes back as Placard in GetPalletInfo, and Distance is stored
            // on the pallet record.
            Assert.True((bool)Call("web", "palletService", "SetPalletLocation", new { PalletId = "P6003", LocationId = "D4", FacilityLocation = "MAIN", Distance = 40 })["Success"]);
            Assert.Equal("D4", (string)Call("web", "palletService", "GetPalletInfo", new { PalletId = "P6003" })["Value"]["Placard"]);
            using (var pallet = Read(ManagedGlobalDatabases.PalletIx1(Db), "P6003"))
                Assert.Equal(40, PALLETMapping.Fields.GetDistance(pallet));

            // P6000 isn't a pallet, so the move is refused and CheckPalletExists reports false.
            Assert.Equal("Not a valid pallet id", (string)Call("web", "palletService", "SetPalletLocation", new { PalletId = "P6000", LocationId = "E5" })["Message"]);
            Assert.False((bool)Call("web", "palletService", "CheckPalletExists", new { PalletId = "P6000" })["Exists"]);
        }
    }
}
