/*
 * Tests WebResponder.ReceiveRequest with raw JSON strings. A check_name request with the web login
 * finds the seeded name. Each refused request answers an error status with an exact message. The
 * refused cases are a missing method, an unknown service class, cut-off JSON, a wrong password,
 * and a customer login sent with no user or password.
 */
using Belrelor;
using Newtonsoft.Json.Linq;
using WebServices;
using Xunit;

namespace Backend.Tests
{
    // The web front: WebResponder.ReceiveRequest authenticates a request with the web user's login (the
    // WEBUSER/WEBPASSWORD prefs of the stand-in's pilotdb.txt) and routes it to its service, or refuses it.
    public class WebResponderTests
    {
        /// <summary>
        /// Sends the request on the current PWS and parses the JSON answer.
        /// </summary>
        static JObject Send(string request) => JObject.Parse(WebResponder.ReceiveRequest(ManagedPWS.GetCurrent(), request));

        [Fact]
        public void CheckNameWithTheWebUsersLoginAnswersTheSeedName()
        {
            var answer = Send(@"{""function"":{""Class"":""name"",""Method"":""check_name""},
                ""data"":{""Name"":{""Id"":""-"",""Name"":""Acme Farms""}},""user"":""web"",""password"":""web-pass""}");

            Assert.Equal("success", (string)answer["status"]);
            var row = Assert.Single((JArray)answer["data"]);
            Assert.Equal("C100", (string)row["Id"]);
            Assert.Equal("Fargo", (string)row["City"]);
        }

        [Theory]
        [InlineData(@"{""function"":{""Class"":""name""},""user"":""web"",""password"":""web-pass""}", "No function given.")]
        [InlineData(@"{""function"":{""Class"":""nothing"",""Method"":""get""},""user"":""web"",""password"":""web-pass""}", "No service of type nothing.")]
        [InlineData(@"{""function"":{""Class"":""name"",", "Error parsing JSON.")]
        [InlineData(@"{""function"":{""Class"":""name"",""Method"":""check_name""},""user"":""web"",""password"":""wrong""}", "Incorrect db login")]
        [InlineData(@"{""function"":{""Class"":""customer"",""Method"":""login""},""data"":{""UserName"":""acme"",""password"":""acme-pass""}}", "Incorrect db login")]
        public void RefusedRequestAnswersItsError(string request, string message)
        {
            // The messages are compared exactly, so any change to the service's wording breaks
            // these cases.
            var answer = Send(request);

            Assert.Equal("error", (string)answer["status"]);
            Assert.Equal(message, (string)answer["message"]);
        }
    }
}
