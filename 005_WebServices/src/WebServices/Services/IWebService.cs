using System.Security.Claims;
using Belrelor;
using Newtonsoft.Json.Linq;

namespace WebServices.Services
{
    /// <summary>
    /// A service that WebResponder routes requests to by its name: Route answers one method call with the JSON
    /// text of the response; CloseService is called when the responder shuts down.
    /// </summary>
    interface IWebService
    {
        string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal);

        /// <summary>
        /// Receives the responder's main workspace rather than a per-request one.
        /// </summary>
        void CloseService(ManagedPWS mainPWS);
    }
}
