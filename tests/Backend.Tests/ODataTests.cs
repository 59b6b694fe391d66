/*
 * Tests the OData service by calling its Route method directly, without going through
 * WebResponder. The tests cover metadata, filtered queries, lookup by key, expand, insert and an
 * unknown set. Each call returns a JSON envelope: the payload sits under data, and errors under
 * status and message. xUnit makes a new class instance for each test, so the service and its
 * dictionary load are rebuilt per test.
 */
using System.Linq;
using System.Xml.Linq;
using Belrelor;
using Newtonsoft.Json.Linq;
using WebServices.Models.OData;
using WebServices.Services;
using Xunit;

namespace Backend.Tests
{
    // The "odata" service as WebResponder.Initialize creates it, over the host's dictionary (stubs/Host/EntityTypes.cs,
    // read from the engine stand-in's pilotdb.txt) and the engine's database 1, through the web PWS.
    public class ODataTests
    {
        readonly ODataService odata = new ODataService(Host.EntityTypes.Load(Host.EntityTypes.DataPath()));

        /// <summary>
        /// The third argument is the query path or the post body. The last argument is always
        /// passed as null here.
        /// </summary>
        JObject Route(string method, JToken data) => JObject.Parse(odata.Route(ManagedPWS.GetCurrent(), method, data, null));

        [Fact]
        public void MetadataListsTheIncludedFilesOfTheDictionaryAsEntitySets()
        {
            // Only the dictionary files that IncludeEntries lists are expected as entity sets.
            var files = Host.EntityTypes.Load(Host.EntityTypes.DataPath()).Keys.Where(FileEntry.IncludeEntries.Contains);
            var csdl = XDocument.Parse((string)Route("GetMetaData", null)["data"]);

            var sets = csdl.Descendants().Where(e => e.Name.LocalName == "EntitySet").Select(e => (string)e.Attribute("Name"));
            // Both lists are sorted first, so the CSDL's order does not matter, but the sets must
            // match exactly.
            Assert.Equal(files.OrderBy(f => f), sets.OrderBy(s => s));
            Assert.Contains("LOT", sets);
        }

        [Fact]
        public void GetWithFilterSkipTopAndSelectGivesTheMatchingRecordsWithTheSelectedFields()
        {
            // The filter keeps lots with more than 35000000 on hand in unit 512. With $skip=1 and
            // $top=1, only the second of those comes back, L1003.
            var lots = (JArray)Route("get", "LOT?$filter=OnHand gt 35000000 and UnitOfMeasure eq 512&$select=Number,OnHand&$skip=1&$top=1")["data"]["value"];

            var lot = (JObject)Assert.Single(lots);
            Assert.Equal("L1003", (string)lot["Number"]);
            Assert.Equal(40000000, (long)lot["OnHand"]);
            // Names starting with @ are annotations and are left out. What remains is exactly the
            // two selected fields.
            Assert.Equal(new[] { "Number", "OnHand" }, lot.Properties().Select(p => p.Name).Where(n => !n.StartsWith("@")));
            // The same filter without skip and top, with $count=true, returns the match count as
            // the data: 2.
            Assert.Equal(2, (long)Route("get", "LOT?$filter=OnHand gt 35000000 and UnitOfMeasure eq 512&$count=true")["data"]);
        }

        [Fact]
        public void GetByKeyGivesThatRecord()
        {
            var name = Route("get", "NAME('C101')")["data"];

            Assert.Equal("C101", (string)name["IdNumber"]);
            Assert.Equal("Ames", (string)name["City"]);
            // Name is multi-valued, so it comes back as an array even with one line.
            Assert.Equal(new[] { "Baker Seed Co" }, name["Name"].ToObject<string[]>());
        }

        [Fact]
        public void ExpandWithoutSelectCarriesTheRelatedRecordBesideAllFields()
        {
            var pallet = Route("get", "PALLET('P7002')?$expand=Lot")["data"];

            // Fields come back as arrays here too, and the expanded Lot is an array of related
            // records.
            Assert.Equal("N4", (string)pallet["Location"][0]);
            Assert.Equal("L3002", (string)pallet["Lot"][0]["Number"]);
        }

        [Fact]
        public void PostedRecordIsFiledWithTheNextNumberAndFoundByItsKey()
        {
            var posted = Route("post", JObject.Parse("{ 'path': 'LOT', 'content': { 'HowPackaged': '40U', 'OnHand': 100 } }"));
            var id = (string)posted["data"]["@odata.id"];
            // The content gives no key, so the service numbers the new lot itself and returns its
            // id under the service's base path.
            Assert.StartsWith("pilot://odata/v1/LOT('L", id);

            // Removing the base path from the id turns it back into a get by key.
            var lot = Route("get", id.Substring("pilot://odata/v1/".Length))["data"];
            Assert.Equal("40U", (string)lot["HowPackaged"]);
            Assert.Equal(100, (long)lot["OnHand"]);
            // The id is built from the stored Number, so the key the post returned and the record
            // found must agree.
            Assert.Equal(id, "pilot://odata/v1/LOT('" + (string)lot["Number"] + "')");
        }

        [Fact]
        public void GetOfAnUnknownSetIsAnError()
        {
            var response = Route("get", "NOSUCHFILE");

            Assert.Equal("error", (string)response["status"]);
            Assert.Contains("NOSUCHFILE", (string)response["message"]);
        }
    }
}
