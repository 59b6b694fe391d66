/*
 * Serves the sales-order picking calls from in-memory sample data: orders, customer names,
 * inventory items and lots, all built in the constructor. Route handles six method names itself
 * and hands any other name to a SalesOrderPickingController. Two static concurrent maps hold
 * sessions, one from user name to session id and one from id to SessionData; GetSession also
 * refreshes LastAccess. GetSalesOrderForPicking first discards the caller's earlier session, then
 * finds an order that passes the filters and claims it by adding flag Q and setting PickedBy. Five
 * of the six handlers return an error on a one-in-a-hundred random draw, and LineScanned and
 * ConfirmPicking also fail on a further one-in-ten draw.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Claims;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Messages.SalesOrderPicking;
using WebServices.Controllers;
using WebServices.Native;
using WebServices.Services.SalesOrderPicking;
using Pilot.Shared.Models;
using Pilot.Shared.Models.SalesOrders;
using Belrelor;

namespace WebServices.Services
{
    partial class PickingServiceTesting : IWebService
    {
        #region Test Stuffs
        /// <summary>
        /// Sample sales order. FlagString holds flags such as "4,P" that the Strings helpers test,
        /// Name is a key into names, and PickedBy names the user who holds the Q claim.
        /// </summary>
        private class TestSalesOrder
        {
            /// <summary>
            /// Empty means no one holds the claim; gf also turns a null argument into empty.
            /// </summary>
            public string PickedBy { get; set; } = "";

            public TestSalesOrder(string number, string flagString, DateTime? shipDate, UInt64 name, List<TestLineItem> lineItems)
            {
                this.Number = number;
                this.FlagString = flagString;
                this.ShipDate = shipDate;
                this.Name = name;
                this.LineItems = lineItems;
            }
            public string Number { get; set; }
            public string FlagString { get; set; }
            public DateTime? ShipDate { get; set; }
            public UInt64 Name { get; set; }
            public List<TestLineItem> LineItems { get; set; }
        }
        /// <summary>
        /// Sample line item. Inventory is a key into inventoryItems, and ItemShipDate is a
        /// "yyyy-MM-dd" string that the date checks parse. CheckLotValid compares QuantityPicked
        /// with ItemPickQuantity to decide whether the line is full.
        /// </summary>
        private class TestLineItem
        {
            public TestLineItem(UInt64 inventory, string itemShipDate, decimal quantityPicked, decimal itemPickQuantity, string packaging, UInt64 lot)
            {
                this.Inventory = inventory;
                this.ItemShipDate = itemShipDate;
                this.QuantityPicked = quantityPicked;
                this.ItemPickQuantity = itemPickQuantity;
                this.Packaging = packaging;
                this.Lot = lot;
            }
            public UInt64 Inventory { get; set; }
            public string ItemShipDate { get; set; }
            public decimal QuantityPicked { get; set; }
            public decimal ItemPickQuantity { get; set; }
            public string Packaging { get; set; }
            public UInt64 Lot { get; set; }
        }
        /// <summary>
        /// Customer entry; only IdNumber is compared, against the request's CustomerId.
        /// </summary>
        private class TestName
        {
            public TestName(string idNumber, List<string> names)
            {
                this.IdNumber = idNumber;
                this.Names = names;
            }

            public string IdNumber { get; set; }
            public List<string> Names { get; set; }
        }
        /// <summary>
        /// Sample inventory item. Specie, Variety and Category are searched for the Product filter,
        /// and Lots holds keys into lots.
        /// </summary>
        private class TestInventory
        {
            public TestInventory(string number, string specie, string variety, string category, List<ulong> lots)
            {
                this.Number = number;
                this.Specie = specie;
                this.Variety = variety;
                this.Category = category;
                this.Lots = lots;
            }

            public string Number { get; set; }
            public string Specie { get; set; }
            public string Variety { get; set; }
            public string Category { get; set; }
            public List<ulong> Lots { get; set; }
        }
        /// <summary>
        /// Sample lot; Number is matched exactly against a scanned lot number, and
        /// QuantityAvailable goes into the lot check's response.
        /// </summary>
        private class TestLot
        {
            public TestLot(string number, decimal quantityAvailable)
            {
                this.Number = number;
                this.QuantityAvailable = quantityAvailable;
            }

            public string Number { get; set; }
            public decimal QuantityAvailable { get; set; }
        }
        /// <summary>
        /// Sorted by index, so Values enumerate in ascending index order; next/previous navigation
        /// in GetSalesOrderForPicking depends on that order.
        /// </summary>
        private SortedDictionary<UInt64, TestSalesOrder> salesOrders = new SortedDictionary<ulong, TestSalesOrder>();
        /// <summary>
        /// Maps "SO-n" back to the index n; this lookup uses the default case-sensitive comparer.
        /// </summary>
        private Dictionary<string, UInt64> salesOrderIndices = new Dictionary<string, ulong>();
        private SortedDictionary<UInt64, TestName> names = new SortedDictionary<ulong, TestName>();
        private SortedDictionary<UInt64, TestInventory> inventoryItems = new SortedDictionary<ulong, TestInventory>();
        private SortedDictionary<UInt64, TestLot> lots = new SortedDictionary<ulong, TestLot>();
        #endregion

        private class TestScreen
        {
            public TestScreen()
            {

            }
        }

        /// <summary>
        /// One picking session, linking a user to the number of the order they are working on.
        /// </summary>
        private class SessionData
        {
            public SessionData(Guid sessionId, string user, string salesOrderId, TestScreen screenRCD)
            {
                this.SessionId = sessionId;
                this.User = user;
                this.SalesOrderId = salesOrderId;
                this.ScreenRCD = screenRCD;
            }

            public Guid SessionId { get; set; }
            public string User { get; set; }
            public string SalesOrderId { get; set; }
            public TestScreen ScreenRCD { get; set; }
            public DateTime Timeout { get; set; }
            public DateTime LastAccess { get; set; }
        }
        /// <summary>
        /// The key is just the username.
        /// </summary>
        private static ConcurrentDictionary<string, Guid> userSessions = new ConcurrentDictionary<string, Guid>();
        /// <summary>
        /// Static, so sessions are shared by every instance and live as long as the process.
        /// </summary>
        private static ConcurrentDictionary<Guid, SessionData> sessions = new ConcurrentDictionary<Guid, SessionData>();
        /// <summary>
        /// Returns the id last recorded for the user; callers still pass it to GetSession, which
        /// returns null once that session has been ended.
        /// </summary>
        private Guid? CheckIfHasSession(ClaimsPrincipal claimsPrincipal)
        {
            if (userSessions.TryGetValue(claimsPrincipal.Identity.Name, out Guid existingSession))
            {
                return existingSession;
            }
            return null;
        }
        /// <summary>
        /// Replaces any earlier entry for the user in userSessions, so each user maps to at most
        /// one id at a time.
        /// </summary>
        private Guid CreateSession(Belrelor.ManagedPWS pws, ClaimsPrincipal claimsPrincipal, string salesOrderNumber)
        {
            var ScreenRCD = new TestScreen();
            var sessionId = Guid.NewGuid();

            var session = new SessionData(sessionId, claimsPrincipal.Identity.Name, salesOrderNumber, ScreenRCD);
            session.LastAccess = DateTime.UtcNow;

            sessions[sessionId] = session;
            userSessions[claimsPrincipal.Identity.Name] = sessionId;

            return sessionId;
        }
        /// <summary>
        /// A successful lookup stamps LastAccess with the current UTC time, so any handler that
        /// checks a session also keeps it fresh.
        /// </summary>
        private SessionData GetSession(Guid sessionID)
        {
            if (sessions.TryGetValue(sessionID, out SessionData result))
            {
                result.LastAccess = DateTime.UtcNow;
                return result;
            }

            return null;
        }
        /// <summary>
        /// The out value is discarded; removing an id that is already gone does nothing.
        /// </summary>
        private void EndSession(Guid sessionID)
        {
            sessions.TryRemove(sessionID, out SessionData removed);
        }
        /// <summary>
        /// Handles every method name that Route does not match.
        /// </summary>
        private WebServices.Controllers.SalesOrderPickingController main;
        /// <summary>
        /// One FacilityService is shared by the inventory and picking services, and one
        /// ShipmentService is shared by the picking service and the controller.
        /// </summary>
        public PickingServiceTesting()
        {
            var farmMan = new FacilityService();
            var invMan = new InventoryService(farmMan);
            var shipManager = new ShipmentService();
            main = new Controllers.SalesOrderPickingController(new SalesOrderPickingService(invMan, farmMan, shipManager), shipManager);
            GenTestData();
        }
        /// <summary>
        /// Seeds 12 lots with 1000 available each, 4 inventory items holding three lots apiece, 2
        /// names under keys 1 and 2, and 8 orders SO-1 to SO-8.
        /// </summary>
        private void GenTestData()
        {
            lots[1] = new TestLot("8625275KT", 1000);
            lots[2] = new TestLot("632-R", 1000);
            lots[3] = new TestLot("8530", 1000);
            lots[4] = new TestLot("032-H", 1000);
            lots[5] = new TestLot("0737514NF", 1000);
            lots[6] = new TestLot("254-W", 1000);
            lots[7] = new TestLot("DL53-ZP13", 1000);
            lots[8] = new TestLot("1789425OR", 1000);
            lots[9] = new TestLot("6414139FJ", 1000);
            lots[10] = new TestLot("1361", 1000);
            lots[11] = new TestLot("225-P", 1000);
            lots[12] = new TestLot("792-G", 1000);
            inventoryItems[1] = new TestInventory("1", "Corn", "CN-156", "Corn", new List<UInt64> { 1, 2, 3 });
            inventoryItems[2] = new TestInventory("2", "Corn", "CN-223", "Corn", new List<UInt64> { 4, 5, 6 });
            inventoryItems[3] = new TestInventory("3", "Beans", "BN-835", "Bean", new List<UInt64> { 7, 8, 9 });
            inventoryItems[4] = new TestInventory("4", "Beans", "BN-423", "Bean", new List<UInt64> { 10, 11, 12 });
            UInt64 index1 = 1;
            names[index1] = new TestName("1", new List<string> { "B. Smith", "Smith, B." });
            UInt64 index2 = 2;
            names[index2] = new TestName("2", new List<string> { "Big Seed" });

            var random = new Random(73432);

            var inventoryIds = new ulong[] { 1, 2, 3, 4 };
            // The repeats weight the random draw: "5 lb bag" appears 3 times in 9 entries, so it
            // is picked a third of the time.
            var howPacks = new string[] { "1 lb bag", "5 lb bag", "5 lb bag", "5 lb bag", "10 lb bag", "10 lb bag", "50 lb bag", "50 lb bag", "box" };
            // Generate each sales order


            gf(1, "1, 4", DateTime.Now.Subtract(TimeSpan.FromDays(3)), 87353);
            // Dates are relative to the time of construction, so SO-1 to SO-5 fall in the past,
            // SO-6 is the current moment and SO-7 and SO-8 are in the future. Each order's fixed
            // seed makes its line items the same on every run.
            gf(2, "4", DateTime.Now.Subtract(TimeSpan.FromDays(2)), 98464);
            gf(3, "4", DateTime.Now.Subtract(TimeSpan.FromDays(2)), 4723);
            gf(4, "4,P", DateTime.Now.Subtract(TimeSpan.FromDays(2)), 908462);
            gf(5, "4,P,Q", DateTime.Now.Subtract(TimeSpan.FromDays(2)), 78335, "Adam");
            gf(6, "S,4", DateTime.Now, 624456);
            gf(7, "4, P", DateTime.Now.Add(TimeSpan.FromDays(2)), 26594);
            gf(8, "4,P", DateTime.Now.Add(TimeSpan.FromDays(5)), 84827);

            // Builds one order with 1 to 3 line items, each on a different inventory item, with
            // QuantityPicked 0 and Lot 0, and registers it in both order maps.
            void gf(UInt64 index, string flags, DateTime date, int seed, string pickedBy = null)
            {
                string soNumber = $"SO-{index}";

                // A seeded generator local to the order, so one order's content does not depend on
                // how many draws the others made.
                var random = new Random(seed);
                // Next(3) gives 0 to 2, so 1 to 3 lines, which never exceeds the 4 inventory ids
                // that are indexed below.
                int howMany = random.Next(3) + 1;
                // Shuffles a copy, so the shared inventoryIds array keeps its order for the next
                // order.
                ulong[] inventoryIdsCopy = inventoryIds.ToArray();
                inventoryIdsCopy.Shuffle(random);
                List<TestLineItem> lineItems = new List<TestLineItem>(howMany);
                for (int i = 0; i < howMany; i++)
                {
                    // Each line's ship date is the order date as text. The pick quantity is three
                    // die rolls of 1 to 6 added up, so it ranges from 3 to 18; rolls of 2, 5 and 1
                    // give 8.
                    lineItems.Add(new TestLineItem(inventoryIdsCopy[i], date.ToString("yyyy-MM-dd"), 0, random.Next(6) + 1 + random.Next(6) + 1 + random.Next(6) + 1, howPacks[random.Next(howPacks.Length)], 0));
                }
                // Generate names
                var name = (UInt64)random.Next(names.Count);
                // Name comes from Next(names.Count), which is 0 or 1; the customer filter in
                // passesCriteria rejects any order whose Name is not a key in names.
                var order = new TestSalesOrder(soNumber, flags, date, name, lineItems) { PickedBy = pickedBy ?? string.Empty };

                // Both maps are written together; CheckLotValid and DiscardPicking need the number
                // to resolve through salesOrderIndices and then salesOrders.
                salesOrderIndices[soNumber] = index;
                salesOrders[index] = order;
            }
        }

        /// <summary>
        /// Method names are compared exactly and are case-sensitive.
        /// </summary>
        public string Route(Belrelor.ManagedPWS pws, string method, Newtonsoft.Json.Linq.JToken data, ClaimsPrincipal claimsPrincipal)
        {
            if (method == "CheckUp")
            {
                return this.CheckUp(pws, data, claimsPrincipal);
            }
            else if (method == "GetSalesOrderForPicking")
            {
                return this.GetSalesOrderForPicking(pws, data, claimsPrincipal);
            }
            else if (method == "LineScanned")
            {
                return this.LineScanned(pws, data, claimsPrincipal);
            }
            else if (method == "ConfirmPicking")
            {
                return this.ConfirmPicking(pws, data, claimsPrincipal);
            }
            else if (method == "DiscardPicking")
            {
                return this.DiscardPicking(pws, data, claimsPrincipal);
            }
            else if (method == "CheckLotValid")
            {
                return this.CheckLotValid(pws, data, claimsPrincipal);
            }
            else
            {
                return main.Route(pws, method, data, claimsPrincipal);
            }
        }

        /// <summary>
        /// Nothing is released here, and the static session maps keep their entries.
        /// </summary>
        public void CloseService(Belrelor.ManagedPWS mainPWs)
        {
        }


        /// <summary>
        /// Releases the caller's earlier claim, then returns either the order named in DesiredSO or
        /// the first order after CurrentSO, going forward or backward, that passes the filters and
        /// can be claimed. It returns an empty GetSalesOrderResponse when nothing is found,
        /// including when DesiredSO matches no order number.
        /// </summary>
        private string GetSalesOrderForPicking(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<GetSalesOrderPickingQuery>();

            #region local function(s)
            // Tests the filters in order: excluded flags, required flags, the claim owner, the
            // date limit, the customer and the product. It captures request and claimPrincipal
            // from the enclosing method.
            bool passesCriteria(TestSalesOrder salesOrder)
            {
                // Any of the flags 1, V or S takes the order out of picking.
                if (WebServices.Native.Strings.CheckFlagStringAny(salesOrder.FlagString, "1, V, S"))
                {
                    return false;
                }

                // Both 4 and P must be present.
                if (!WebServices.Native.Strings.CheckFlagStringAll(salesOrder.FlagString, "4,P"))
                {
                    return false;
                }

                // A claimed order stays visible only to its claimer; this comparison is ordinal
                // and case-sensitive, while the release in FlagSalesOrder ignores case.
                if (WebServices.Native.Strings.CheckFlagStringAny(salesOrder.FlagString, "Q") &&
                    !string.Equals(claimsPrincipal.Identity.Name, salesOrder.PickedBy))
                {
                    return false;
                }

                // The preference is read again for each order tested. It is a whole number of days
                // from today: "3" sets the limit to midnight three days ahead. A value that is not
                // a number is logged and no limit applies.
                string dateLimitString = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickingDateLimit);
                DateTime? dateLimit = null;
                if (!string.IsNullOrEmpty(dateLimitString))
                {
                    if (int.TryParse(dateLimitString, out int dateLimitDays))
                    {
                        dateLimit = DateTime.Now.Date.AddDays(dateLimitDays);
                    }
                    else
                    {
                        Tile0.OutProbe("PICKING_DATE_LIMIT is not a number, '" + dateLimitString + "'");
                    }
                }

                if (!checkDate(salesOrder.ShipDate, dateLimit, isLineItem: false))
                {
                    return false;
                }

                // The order's Name must be a key in names, and that entry's IdNumber must equal
                // CustomerId, ignoring case.
                if (!string.IsNullOrEmpty(request.CustomerId))
                {
                    if (names.TryGetValue(salesOrder.Name, out var customer))
                    {
                        if (!string.Equals(customer.IdNumber, request.CustomerId, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // Passes if at least one line's inventory item contains Product in its specie,
                // variety or category and that line also passes the line-level date check.
                // Contains is ordinal, so "Corn" matches items 1 and 2 but "corn" matches nothing.
                if (!string.IsNullOrEmpty(request.Product))
                {
                    bool matchesProduct = false;
                    // matches product in one line item

                    for (int i = 0; i < salesOrder.LineItems.Count; i++)
                    {
                        var lineItem = salesOrder.LineItems[i];
                        var lineItemInventory = lineItem.Inventory;

                        if (inventoryItems.TryGetValue(lineItemInventory, out var inventory))
                        {
                            var specie = inventory.Specie;
                            var variety = inventory.Variety;
                            var category = inventory.Category;

                            if (specie.Contains(request.Product) ||
                                variety.Contains(request.Product) ||
                                category.Contains(request.Product))
                            {
                                // An unparsable date leaves default(DateTime), which is before
                                // today, so checkDate lets the line pass.
                                DateTime.TryParse(lineItem.ItemShipDate, out DateTime shipDate);
                                if (checkDate(shipDate, dateLimit, isLineItem: true))
                                {
                                    matchesProduct = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!matchesProduct)
                    {
                        return false;
                    }
                }

                return true;

                #region Local function(s)
                // A missing or past date goes down the first branch; a date of today or later is
                // only compared with the limit.
                bool checkDate(DateTime? shipDate, DateTime? dateLimit, bool isLineItem)
                {
                    // May skip shipped stuffs
                    if (!shipDate.HasValue || shipDate < DateTime.Now.Date)
                    {
                        // At line level, a past or missing date always passes.
                        if (isLineItem)
                        {
                            return true;
                        }

                        // A past order passes if any line's date is not after the limit and the
                        // line either has a positive pick quantity or has no parsable date and a
                        // zero quantity. With a limit three days ahead, a line dated yesterday
                        // with quantity 5 passes. An order with no lines passes.
                        if (salesOrder.LineItems.Count > 0)
                        {
                            var atLeastOneLineItemIsGood = false;

                            for (int i = 0; i < salesOrder.LineItems.Count; i++)
                            {
                                var lineItem = salesOrder.LineItems[i];
                                DateTime.TryParse(lineItem.ItemShipDate, out DateTime lineItemShipDate);
                                // If they have a date limit, any lines that are within the date limit will pass.
                                var lineItemPasses = ((dateLimit is DateTime dateLimitOrMinDate && lineItemShipDate > dateLimitOrMinDate) == false)
                                    && ((lineItem.ItemPickQuantity > 0m) || (lineItemShipDate == default && lineItem.ItemPickQuantity == 0m));
                                if (lineItemPasses)
                                {
                                    atLeastOneLineItemIsGood = true;
                                    break;
                                }
                            }

                            return atLeastOneLineItemIsGood;
                        }
                        else
                        {
                            return true;
                        }
                    }

                    // Fails only when a limit exists and the ship date is after it. With a limit
                    // of 2, dateLimit is midnight two days ahead, so SO-7, dated two days ahead at
                    // the time of construction, is later than that midnight and is rejected.
                    if (dateLimit is DateTime dateLimitOrMinDate2 && shipDate is DateTime shipDateOrMinDate2 && shipDateOrMinDate2 > dateLimitOrMinDate2.Date)
                    {
                        return false;
                    }

                    return true;
                }
                #endregion
            }
            #endregion

            // Kill the session they used to have
            if (CheckIfHasSession(claimsPrincipal) is Guid existingSession)
            {
                // The old session's order is released and the session is ended before a new order
                // is chosen.
                var oldSession = GetSession(existingSession);
                if (oldSession != null)
                {
                    DiscardPicking(pws, oldSession.SalesOrderId, oldSession, claimsPrincipal, out var messageIgnore);
                }
            }

            if (!string.IsNullOrEmpty(request.DesiredSO))
            {
                // Matches the order number ignoring case, searching all orders.
                var requestedOne = salesOrders.Values.FirstOrDefault(so => string.Equals(so.Number, request.DesiredSO, StringComparison.OrdinalIgnoreCase));
                if (requestedOne != null)
                {
                    if (!passesCriteria(requestedOne))
                    {
                        return Responses.CreateError(ServiceStatusCode.CouldNotGetData, "Sales Order '" + request.DesiredSO + "' is not valid for picking");
                    }

                    // Claiming fails whenever Q is already set, even if the claimer is the current
                    // user.
                    if (!FlagSalesOrder(pws, requestedOne, setFlagTo: true, claimsPrincipal, out var claimedBy))
                    {
                        return Responses.CreateError("Sales Order '" + request.DesiredSO + "' is already being picked by " + claimedBy);
                    }

                    return Responses.CreateResponse(JObject.FromObject(GetData(requestedOne)));
                }
            }
            else
            {
                // Next chooses ascending index order; otherwise the orders are walked in
                // descending order.
                IEnumerable<TestSalesOrder> iteratingOver1 = request.Next ? salesOrders.Values : salesOrders.Values.Reverse();
                // Starts just after CurrentSO; with Next and CurrentSO "SO-4", scanning begins at
                // SO-5. If CurrentSO matches no order, SkipWhile consumes everything and nothing
                // is returned.
                var iteratingOver = string.IsNullOrEmpty(request.CurrentSO) ? iteratingOver1 : iteratingOver1.SkipWhile(so => !string.Equals(so.Number, request.CurrentSO, StringComparison.OrdinalIgnoreCase)).Skip(1);
                foreach (var salesOrder in iteratingOver)
                {
                    // The && short-circuits, so only orders that pass the filters are claimed, and
                    // the first successful claim is returned.
                    if (passesCriteria(salesOrder) && FlagSalesOrder(pws, salesOrder, setFlagTo: true, claimsPrincipal, out var dontCareAboutThis))
                    {
                        return Responses.CreateResponse(JObject.FromObject(GetData(salesOrder)));
                    }
                }
            }

            return Responses.CreateResponse(JObject.FromObject(new GetSalesOrderResponse()));
        }
        /// <summary>
        /// With setFlagTo true it claims the order: it fails and reports the current PickedBy if Q
        /// is already set, and otherwise adds Q and records the user. With false it releases the
        /// claim only when the user matches PickedBy, ignoring case. claimedBy is empty after a
        /// successful claim.
        /// </summary>
        private bool FlagSalesOrder(Belrelor.ManagedPWS pws, TestSalesOrder soMMD, bool setFlagTo, ClaimsPrincipal claimsPrincipal, out string claimedBy)
        {
            var username = claimsPrincipal.Identity.Name;
            if (setFlagTo)
            {
                var flags = soMMD.FlagString;
                if (WebServices.Native.Strings.CheckFlagStringAny(flags, "Q"))
                {
                    claimedBy = soMMD.PickedBy;
                    return false;
                }
                else
                {
                    flags = WebServices.Native.Strings.AddFlag(flags, "Q");
                    soMMD.FlagString = flags;
                    soMMD.PickedBy = username;
                    claimedBy = string.Empty;
                    return true;
                }
            }
            else
            {
                claimedBy = soMMD.PickedBy;
                var flags = soMMD.FlagString;
                if (string.Equals(username, claimedBy, StringComparison.InvariantCultureIgnoreCase))
                {
                    flags = WebServices.Native.Strings.RemoveFlag(flags, "Q");
                    soMMD.FlagString = flags;
                    soMMD.PickedBy = string.Empty;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Requires a live session, then walks the session order's lines in order and each line's
        /// lots in list order; the first lot whose Number equals the scanned number exactly decides
        /// the answer. A line that is not full yields its index and inventory number, a full one
        /// yields LineItemAlreadyFullyPicked.
        /// </summary>
        private string CheckLotValid(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckLotValidRequest>();
            var username = claimsPrincipal.Identity.Name;
            // Check for session
            var session = GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No Session");
            }
            // Proceed with the nonsense
            var random = new Random();

            // Next(100) returns 0 to 99, so this error comes on about one call in a hundred.
            if (random.Next(100) == 0)
            {
                return Responses.CreateError("Something exploded");
            }

            // The session's order number must resolve through both maps.
            if (!salesOrderIndices.TryGetValue(session.SalesOrderId, out var soIndex) || !salesOrders.TryGetValue(soIndex, out var salesOrder))
            {
                return Responses.CreateError("Bad session");
            }

            for (int i = 0; i < salesOrder.LineItems.Count; i++)
            {
                var lineItem = salesOrder.LineItems[i];
                if (inventoryItems.TryGetValue(lineItem.Inventory, out var inventory))
                {
                    foreach (var lotId in inventory.Lots)
                    {
                        if (lots.TryGetValue(lotId, out var lot) && lot.Number == request.LotNumber)
                        {
                            // The line can still be picked while QuantityPicked is below
                            // ItemPickQuantity: 0 picked of 8 passes.
                            if (lineItem.QuantityPicked < lineItem.ItemPickQuantity)
                            {
                                var lotNum = lineItem.Lot;
                                var saleQty = new PackagingQuantity(null, string.Empty, lot.QuantityAvailable, lineItem.ItemPickQuantity, lineItem.QuantityPicked, lineItem.ItemPickQuantity, lineItem.QuantityPicked);
                                var errorPackagingQuantity = (PackagingQuantity)null;
                                return Responses.CreateResponse(JObject.FromObject(new CheckLotValidResponse(i, inventory.Number, saleQty, errorPackagingQuantity, containsScannedLot: false)));
                            }
                            else
                            {
                                return Responses.CreateResponse(JObject.FromObject(new CheckLotValidResponse(CheckLotValidErrorCode.LineItemAlreadyFullyPicked,
                                    "Line Full", null)));
                            }
                        }
                    }
                }
            }

            return Responses.CreateError("No matching line");
        }
        /// <summary>
        /// Looks up the session only to refresh it; the response does not depend on the session or
        /// the request. After the one-in-a-hundred error, nine draws in ten return a zero quantity
        /// with LineChange.None and the rest return an error message.
        /// </summary>
        private string LineScanned(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<LinePickScanRequest>();
            var username = claimsPrincipal.Identity.Name;
            // Check for session
            _ = GetSession(request.SessionId);

            // Proceed with the nonsense
            var random = new Random();

            if (random.Next(100) == 0)
            {
                return Responses.CreateError("Something exploded");
            }

            if (random.Next(10) != 0)
            {
                return Responses.CreateResponse(JObject.FromObject(new LinePickScanResponse(0.0m, LineChange.None)));
            }
            else
            {
                return Responses.CreateResponse(JObject.FromObject(new LinePickScanResponse("Something's wrong")));
            }

        }
        /// <summary>
        /// Requires a live session. After the one-in-a-hundred error, nine draws in ten end the
        /// session and report SuccessAndOrderFinished; the rest return a failure and keep the
        /// session.
        /// </summary>
        private string ConfirmPicking(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<ConfirmRequest>();
            var username = claimsPrincipal.Identity.Name;
            // Check for session
            var session = GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }

            // Proceed with the nonsense
            var random = new Random();

            if (random.Next(100) == 0)
            {
                return Responses.CreateError("Something exploded");
            }

            if (random.Next(10) != 0)
            {
                EndSession(session.SessionId);
                return Responses.CreateResponse(JObject.FromObject(new ConfirmResponse(OrderConfirmStatus.SuccessAndOrderFinished) { Success = true }));
            }
            else
            {
                return Responses.CreateResponse(JObject.FromObject(new ConfirmResponse("Some failure")));
            }

        }
        /// <summary>
        /// An unknown order number leaves the session in place and returns false with a message.
        /// For a known order it tries to release the claim, ignoring the result, so the session is
        /// ended and true is returned even when another user holds the claim.
        /// </summary>
        private bool DiscardPicking(Belrelor.ManagedPWS pws, string salesOrderNumber, SessionData session, ClaimsPrincipal claimsPrincipal, out string errorMessage)
        {
            if (!salesOrderIndices.TryGetValue(salesOrderNumber, out var salesOrderIndex))
            {
                errorMessage = "Could not find sales order '" + salesOrderNumber + "'";
                return false;
            }
            else if (salesOrders.TryGetValue(salesOrderIndex, out var s1))
            {
                FlagSalesOrder(pws, s1, setFlagTo: false, claimsPrincipal, out var dontCare);
            }

            EndSession(session.SessionId);
            errorMessage = null;
            return true;
        }
        /// <summary>
        /// Uses the order number from the request, not the session's SalesOrderId.
        /// </summary>
        private string DiscardPicking(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<DiscardRequest>();
            var username = claimsPrincipal.Identity.Name;
            // Check for session
            var session = GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }

            // Proceed with the nonsense
            var random = new Random();

            if (random.Next(100) == 0)
            {
                return Responses.CreateError("Something exploded");
            }

            if (!DiscardPicking(pws, request.OrderNumber, session, claimsPrincipal, out var errorMessage))
            {
                return Responses.CreateError(errorMessage);
            }
            else
            {
                return Responses.CreateSuccessMessage("Discarded");
            }
        }
        /// <summary>
        /// Acts as a keep-alive: GetSession refreshes LastAccess, and a live session gets a
        /// next-check time three minutes ahead in UTC. The random error is drawn before the session
        /// is checked.
        /// </summary>
        private string CheckUp(Belrelor.ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckUpRequest>();
            var username = claimsPrincipal.Identity.Name;
            // Check for session
            var session = GetSession(request.SessionId);

            // Proceed with the nonsense
            var random = new Random();

            if (random.Next(100) == 0)
            {
                return Responses.CreateError("Something exploded");
            }

            if (session != null)
            {
                return Responses.CreateResponse(JObject.FromObject(new CheckupResponse()
                {
                    UtcTimeToNextCheck = DateTime.UtcNow.AddMinutes(3),
                }));
            }
            else
            {
                return Responses.CreateError("No Session");
            }


        }
    }
    static class ShuffleExtensions
    {
        /// <summary>
        /// Fisher–Yates in-place shuffle: for a length of 4 it swaps at positions 3, 2 and 1, each
        /// with a random index from 0 up to that position.
        /// </summary>
        public static void Shuffle<T>(this T[] self, Random r)
        {
            var n = self.Length;
            while (n > 1)
            {
                --n;
                var k = r.Next(n + 1);
                var value = self[n];
                self[n] = self[k];
                self[k] = value;
            }
        }
    }
}
