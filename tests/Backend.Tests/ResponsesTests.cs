using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;
using Xunit;

namespace Backend.Tests
{
    public class ResponsesTests
    {
        [Fact]
        public void CheckLotValidAnswersGoOutInTheSuccessEnvelope()
        {
            var quantities = new PackagingQuantity(Packaging.Case(6, .6m, "Lb"), "6/.6Lb", 10m, 5m, 1m, 5m, 1m);
            var valid = JObject.Parse(WebServices.Responses.CreateResponse(new CheckLotValidResponse(2, "CORN-1", quantities, null, wrongFacility: true)));

            Assert.Equal("success", (string)valid["status"]);
            Assert.Equal(2, (int)valid["data"]["LineNumber"]);
            Assert.True((bool)valid["data"]["WrongFacility"]);
            Assert.Equal(6, (int)valid["data"]["OriginalQuantities"]["Packaging"]["ItemCount"]);
            Assert.Equal(JTokenType.Null, valid["data"]["AdjustedQuantities"].Type);

            // the error codes go out as the engine's numbers, the same for both spellings
            var invalid = JObject.Parse(WebServices.Responses.CreateResponse(new CheckLotValidResponse(CheckLotValidErrorCode.LotNoSell, "Lot L1 is set to not sell", "L1")));
            Assert.False((bool)invalid["data"]["Success"]);
            Assert.Equal((int)CheckLotValidErrorCode.Lot_Has_Sell_False, (int)invalid["data"]["ErrorCode"]);
        }
    }
}
