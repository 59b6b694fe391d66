/*
 * Tests the web services end to end by sending JSON requests through WebResponder and checking the
 * answers and, where needed, the records behind them. Send builds every request: a token goes
 * alone, and with no token the web user's login is sent. An empty token sends no credentials at
 * all, as the system login and refresh calls need. Several tests change shared data by adding
 * customers, names and orders and moving a counter; only the inventory flag change is undone
 * afterwards.
 */
using System;
using System.Linq;
using Belrelor;
using Belrelor.Records.FieldIndices;
using Newtonsoft.Json.Linq;
using WebServices;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // The web services (system, customer, name, salesOrders, inventory, purchaseInvoice) as the host runs them:
    // a request through WebResponder.ReceiveRequest, answered over the stand-in's database (stubs/engine/pilotdb.txt).
    public class WebServicesTests
    {
        /// <summary>
        /// Database number that every index lookup and record read in this class uses.
        /// </summary>
        const ushort Db = 1;

        static JObject Send(string service, string method, object data, string token = null)
        {
            var request = new JObject
            {
                ["function"] = new JObject { ["Class"] = service, ["Method"] = method },
                ["data"] = data == null ? null : JToken.FromObject(data)
            };
            // An empty string still counts as a token here, so that request carries neither a real
            // token nor the web login.
            if (token != null)
                request["token"] = token;
            else
            {
                request["user"] = "web";
                request["password"] = "web-pass";
            }
            return JObject.Parse(WebResponder.ReceiveRequest(ManagedPWS.GetCurrent(), request.ToString()));
        }

        /// <summary>
        /// Opens the NAME record found by its key on the first name index. Callers dispose it.
        /// </summary>
        static RefMMD Name(string id) => RefMMD.GetMMD(Db, Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, id));

        [Fact]
        public void LoginGivesTokensThatAnswerARequestAndRefresh()
        {
            // Login returns the access token, the refresh token and the user's privileges, here 1
            // to 5.
            var login = Send("system", "login", new { UserName = "ADMIN", Password = "admin" }, token: "")["data"];
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, login["Privs"].Values<int>());

            // The access token alone authorizes this request.
            var answer = Send("purchaseInvoice", "select_purchaseInvoice", new { Id = "VI-7790" }, (string)login["AccessToken"]);
            Assert.Equal("Soybean seed", (string)answer["data"]["Description"][0]);

            // Refresh takes only the refresh token and answers with the user's id.
            var refreshed = Send("system", "refresh", new { RefreshToken = (string)login["RefreshToken"] }, token: "")["data"];
            Assert.Equal("ADMIN", (string)refreshed["Id"]);
        }

        [Fact]
        public void InsertedCustomerIsReadBackAndUpdated()
        {
            // The new customer's id is the data of the insert's answer.
            var id = (string)Send("customer", "insert", new
            {
                Names = new[] { "Tumbleweed Acres" }, Email = "buyer@tumbleweed.example", Phones = new[] { new { Label = "Office", Telephone = "555-0142" } },
                Address = new { Streets = new[] { "9 River Rd" }, City = "Salem", State = "OR", Zip = "97301", Country = "US" }
            })["data"];
            // Update sends the full field set with new names, two streets, a new zip and no
            // phones.
            Send("customer", "update", new
            {
                Id = id, Names = new[] { "Tumbleweed Acres LLC" }, Email = "buyer@tumbleweed.example", Phones = new object[0],
                Address = new { Streets = new[] { "10 River Rd", "Bldg 2" }, City = "Salem", State = "OR", Zip = "97302" }
            });

            var customer = Send("customer", "get", id)["data"];
            Assert.Equal("Tumbleweed Acres LLC", (string)customer["Names"][0]);
            Assert.Equal(new[] { "10 River Rd", "Bldg 2" }, customer["Address"]["Streets"].Values<string>());
            // The account is reached through the name's customer relation, and its opened date
            // must be today in yyyyMMdd form.
            using (var name = Name(id))
            using (var ar = RefMMD.GetMMD(Db, name.GetRelation(NameFields.Rels.Customer, 0)))
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), ar.GetFieldString(AccountsReceivableFields.Fields.OpenedDate, 0));
            // A login of another seeded customer answers with that customer's role.
            Assert.Equal("Dealer", (string)Send("customer", "login", new { UserName = "plains", password = "plains-pass" })["data"]["Role"]);
        }

        [Fact]
        public void InsertedShipToIsFoundAssociatedAndDisassociated()
        {
            // Inserting a ship-to under C101 returns the new name's id.
            var id = (string)Send("name", "insert_name", new
            {
                CustomerID = "C101", Type = "shipTo",
                Name = new { Id = "new", Name = "Baker West Dock", Address1 = "5 Depot St", City = "Ames", State = "IA", Zip = "50014", Phone = "(515) 555-0199" }
            })["data"];

            var found = Assert.Single((JArray)Send("name", "check_name", new { Name = new { Id = "-", Name = "Baker West Dock" } })["data"]);
            Assert.Equal(id, (string)found["Id"]);
            using (var name = Name(id))
                Assert.Equal("515555-0199", name.GetFieldString(NameFields.Fields.Telephone, 1));

            ulong nameDma = Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, id);
            // Reopens the account on each call, so the assertions below see what was saved after
            // each request.
            Func<ulong[]> acmeShipTos = () => { using (var ar = RefMMD.GetMMD(Db, Record.IndexExact(Db, ManagedGlobalDatabases.ArIx1(Db).Native, "acme"))) return ar.GetRelations(AccountsReceivableFields.Rels.ShipTo).ToArray(); };
            // Associating with C100 adds the name's record address to that account's ship-tos, and
            // disassociating removes it again.
            Send("name", "associate_name", new { NameID = id, CustomerID = "C100", Type = "shipTo" });
            Assert.Contains(nameDma, acmeShipTos());
            Send("name", "disassociate_name", new { NameID = id, CustomerID = "C100", Type = "shipTo" });
            Assert.DoesNotContain(nameDma, acmeShipTos());
        }

        [Fact]
        public void DealerOrderIsCreatedReadChangedAndFinalized()
        {
            // The new order's id comes back as orderID in the answer's data.
            var orderId = (string)Send("salesOrders", "insert", new { CustomerID = "D500", LineItems = new[] { new { InventoryItem = new { Id = "ALFALFA-606" }, UnitPrice = 180m } } })["data"]["orderID"];
            Send("salesOrders", "add_line_items", new { OrderId = orderId, LineItems = new[] { new { InventoryItem = new { Id = "BARLEY-505" }, UnitPrice = 31.75m } } });
            // Finalizing is why the listing below shows the order's status as Finalized.
            Send("salesOrders", "finalize", new { Id = orderId });

            var order = Send("salesOrders", "get", new { Id = orderId, RequiredFields = new[] { "SO_description", "SO_status" } })["data"];
            // The lines come back in the order they were added: the insert's line first, then the
            // added line.
            Assert.Equal(new[] { "ALFALFA-606", "BARLEY-505" }, order["LineItems"].Select(l => (string)l["InventoryItem"]["Id"]));
            Assert.Equal(31.75m, (decimal)order["LineItems"][1]["UnitPrice"]);
            // SO_description holds one value per line: each item's description, in line order.
            Assert.Equal(new[] { "VERNAL 606", "ROBUST 505" }, order["Fields"]["SO_description"].Values<string>());
            var listed = Send("salesOrders", "list", new { Id = "D500", RequiredFields = new[] { "SO_number", "SO_status" } })["data"];
            Assert.Contains(listed, o => (string)o["SO_number"] == orderId && (string)o["SO_status"] == "Finalized");
            // The dealer's end users are listed by their ids.
            Assert.Equal(new[] { "U600", "U601" }, Send("salesOrders", "list_endusers", new { Id = "D500" })["data"].Values<string>());
        }

        [Fact]
        public void DealerOrderLineQuantitiesAndTotalAreReadBack()
        {
            var orderId = (string)Send("salesOrders", "insert", new
            {
                CustomerID = "D500",
                LineItems = new[] { new { InventoryItem = new { Id = "BARLEY-505" }, Quantity = 10m, UnitPrice = 30.25m }, new { InventoryItem = new { Id = "ALFALFA-606" }, Quantity = 2m, UnitPrice = 180m } }
            })["data"]["orderID"];

            var order = Send("salesOrders", "get", new { Id = orderId, RequiredFields = new[] { "SO_total_dollars" } })["data"];
            Assert.Equal(new[] { 10m, 2m }, order["LineItems"].Select(l => (decimal)l["Quantity"]));
            // 10 × 30.25 + 2 × 180 = 302.50 + 360 = 662.50, answered as text with two decimals.
            Assert.Equal("662.50", (string)order["Fields"]["SO_total_dollars"][0]);
        }

        [Fact]
        public void InventoryLookUpsGiveWhatTheLotsHoldLessWhatOrdersCommit()
        {
            var byVariety = Send("inventory", "select", new { Keywords = new[] { "ROBUST" } })["data"];
            Assert.Equal(32.5, (double)Assert.Single(byVariety)["UnitPrice"]);
            // Search by id returns only the ids on file, so NONE-1 is dropped.
            Assert.Equal("ALFALFA-606", (string)Assert.Single(Send("inventory", "select", new { ById = true, Keywords = new[] { "ALFALFA-606", "NONE-1" } })["data"])["ItemId"]);
            // an empty keyword matches every web item: the search steps on from the key it lands on, to the end
            Assert.Equal(new[] { "BARLEY-505", "ALFALFA-606" }, Send("inventory", "select", new { Keywords = new[] { "" } })["data"].Select(i => (string)i["ItemId"]));

            // The property is written @for because for is a C# keyword; the JSON key it produces
            // is plain for.
            var barley = Send("inventory", "select_quantities", new { @for = new[] { "BARLEY-505" } })["data"][0];
            Assert.Equal(5500, (long)barley["quantity"]);                       // L3001: 6000 on hand, 500 on SO3001
            Assert.Equal(4000, (long)barley["alternatePackagings"][0]["quantity"]);

            // The data is an empty object. The answer lists inventories, each with its lots and
            // pallets in the facility.
            var inventories = Send("inventory", "GetInventoriesForFacilities", new { })["data"]["Inventories"];
            var inFacility = inventories.Single(i => (string)i["InventoryId"] == "BARLEY-505");
            Assert.Equal("L3001", (string)Assert.Single(inFacility["Lots"])["LotNumber"]);       // L3002 is in NORTH only
            Assert.Equal("P7001", (string)Assert.Single(inFacility["Pallets"])["PalletId"]);
        }

        [Fact]
        public void DiscontinuedWebItemsGiveNoQuantities()
        {
            ulong dma = Record.IndexExact(Db, ManagedGlobalDatabases.InventoryIx1(Db).Native, "ALFALFA-606");
            // Writes the item's flag string and saves it, so the next request reads the change.
            Action<string> setFlags = flags => { using (var item = RefMMD.GetMMD(Db, dma)) { item.PutField(InventoryFields.Fields.FlagString, 0, flags); item.SaveMMD(Db); } };
            var forAlfalfa = new { @for = new[] { "ALFALFA-606" } };
            Assert.Single(Send("inventory", "select_quantities", forAlfalfa)["data"]);
            // With DRM among the flags, the item gives no quantity entry. The finally block
            // restores the single WEB flag so later tests still see the item.
            setFlags("WEB,DRM");
            try
            {
                Assert.Empty(Send("inventory", "select_quantities", forAlfalfa)["data"]);
            }
            finally
            {
                setFlags("WEB");
            }
        }

        [Fact]
        public void NextCustomerNumberKeepsItsPrefixAndWidth()
        {
            // The counter is set to C24-0099. The insert takes that value as the new id and steps
            // the counter to C24-0100, keeping the prefix and the four-digit width.
            WebServices.Native.ModScrn.PutModscreenCounter(Db, "ar", "s4", 0, ManagedGlobal.StationIdP, "C24-0099");
            var id = (string)Send("customer", "insert", new
            {
                Names = new[] { "Sandhill Seeds" }, Email = "orders@sandhill.example", Phones = new object[0],
                Address = new { Streets = new[] { "1 Mill Rd" }, City = "Hays", State = "KS", Zip = "67601", Country = "US" }
            })["data"];
            Assert.Equal("C24-0099", id);
            Assert.Equal("C24-0100", WebServices.Native.ModScrn.GetModscreenCounter(Db, "ar", "s4", 0, ManagedGlobal.StationIdP, ""));
        }

        [Theory]
        [InlineData("system", "login", @"{""UserName"":""ADMIN"",""Password"":""wrong""}", "Login Failure.")]
        [InlineData("customer", "login", @"{""UserName"":""acme"",""password"":""wrong""}", "Login Failure.")]
        [InlineData("customer", "get", @"""C999""", "Name 'C999' could not be found.")]
        [InlineData("customer", "insert", @"{""Names"":[""Acme""],""Email"":""acme""}", "You are already a customer. Please log in.")]
        [InlineData("customer", "update", @"{""Id"":""C10"",""Names"":[""Acme""],""Email"":""a@b""}", "Could not find account with id C10")]
        [InlineData("name", "insert_name", @"{""CustomerID"":""C999"",""Type"":""shipTo"",""Name"":{""Id"":""new"",""Name"":""X"",""Phone"":""1""}}", "Customer ID required.")]
        [InlineData("name", "associate_name", @"{""NameID"":""S400"",""CustomerID"":""C999"",""Type"":""shipTo""}", "Could not find name C999")]
        [InlineData("name", "associate_name", @"{""NameID"":""S999"",""CustomerID"":""C100"",""Type"":""shipTo""}", "Could not find name S999")]
        [InlineData("name", "check_name", @"{""Name"":{""Name"":""Acme Farms""}}", "Bad Request")]
        [InlineData("salesOrders", "get", @"{""Id"":""SO9999""}", "Sales order 'SO9999' could not be found.")]
        [InlineData("salesOrders", "insert", @"{""CustomerID"":""D500"",""LineItems"":[{""InventoryItem"":{""Id"":""NONE-1""}}]}", "The sales order could not be created.")]
        [InlineData("salesOrders", "update", @"{""OrderId"":""SO3002"",""LineItems"":[]}", "Sales order 'SO3002' could not be updated.")]
        [InlineData("inventory", "select_quantities", @"{""since"":""yesterday""}", "'since' is not a number")]
        [InlineData("purchaseInvoice", "select_purchaseInvoice", @"{""Id"":""VI-0000""}", "Purchase invoice 'VI-0000' could not be found.")]
        public void BadInputIsRefusedWithTheCodesMessage(string service, string method, string data, string message)
        {
            // The system cases go with an empty token, so their own login input is checked rather
            // than the web login. Every other service is sent with the web login.
            var answer = Send(service, method, JToken.Parse(data), service == "system" ? "" : null);

            Assert.Equal("error", (string)answer["status"]);
            Assert.Equal(message, (string)answer["message"]);
        }
    }
}
