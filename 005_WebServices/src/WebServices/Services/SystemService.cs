/*
 * Answers login and token refresh for Pilot users. Login confirms the user through Defusr, either
 * by name and password or by a Pilot token that also yields the name. It then answers a new access
 * and refresh token pair together with the user's Apl, module flags and privilege codes. Refresh
 * checks a refresh token and issues a new pair for the name the token carries. Both calls refuse
 * early when the token service has no keys, and each token is made with the one role User.
 */
using System.Security.Claims;
using Belrelor;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models;
using WebServices.Native;

namespace WebServices.Services
{
    /// <summary>
    /// The "system" service: a Pilot user logs in (by user name and password, or by a Pilot token) and gets an access
    /// token and a refresh token (AuthenticationService); a refresh token gets new ones. WebResponder lets
    /// system/login through without the web user's login.
    /// </summary>
    internal class SystemService : IWebService
    {
        /// <summary>
        /// Every token gets this role whatever the user's privileges are; the privileges are sent
        /// in the login answer instead.
        /// </summary>
        public const string UserRole = "User";

        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            switch (method)
            {
                case "login":
                    return Login(data);
                case "refresh":
                    return Refresh(data);
                default:
                    // The unknown method name goes to Tile0.OutProbe before the error is answered.
                    Tile0.OutProbe("System Service, No Known Function Given. Method is " + method);
                    return Responses.CreateError("No function given.");
            }
        }

        public void CloseService(ManagedPWS mainPWS)
        {
        }

        private string Login(JToken data)
        {
            var request = data?.ToObject<LoginRequest>();
            if (request == null)
            {
                return Responses.CreateError(ServiceStatusCode.RequestError, "No login given.");
            }

            // This is checked before the credentials, so a server with no token keys checks no
            // password at all.
            if (!AuthenticationService.HasTokenService)
            {
                return Responses.CreateError(ServiceStatusCode.ServerConfigurationError, "The server has no token keys.");
            }

            string userName = request.UserName;
            Defusr.ModsPrivs priv = null;
            // A non-empty Token takes precedence, and the name it yields replaces any UserName
            // sent. Without a token, an empty user name fails without calling GetPriv, and a
            // missing password is tried as empty.
            bool confirmed = string.IsNullOrEmpty(request.Token)
                ? !string.IsNullOrEmpty(userName) && Defusr.GetPriv(userName, request.Password ?? "", out priv)
                : Defusr.GetTokenPriv(request.Token, out userName, out priv);
            if (!confirmed)
            {
                return Responses.CreateError(ServiceStatusCode.LoginError, "Login Failure.");
            }

            var result = CreateTokens(userName);
            result.Add("Apl", priv.Apl);
            // The module sets are answered as plain integers.
            result.Add("Mods", (int)priv.MainModules);
            result.Add("Extensions", (int)priv.SecondaryModules);

            JArray array = new JArray();
            // The privilege codes are read up to the first 0, which ends the list, so {5, 9, 0, 7}
            // gives [5, 9].
            for (int i = 0; i < priv.Privs.Length; i++)
            {
                if (priv.Privs[i] == 0) break;
                array.Add(priv.Privs[i]);
            }
            result.Add("Privs", array);

            return Responses.CreateResponse(result);
        }

        private string Refresh(JToken data)
        {
            var request = data?.ToObject<RefreshRequest>();
            if (string.IsNullOrEmpty(request?.RefreshToken))
            {
                return Responses.CreateError(ServiceStatusCode.RequestError, "No refresh token given.");
            }

            if (!AuthenticationService.HasTokenService)
            {
                return Responses.CreateError(ServiceStatusCode.ServerConfigurationError, "The server has no token keys.");
            }

            // A token that yields no principal, or a principal with no name claim, is refused as
            // not valid.
            var principal = AuthenticationService.ConfirmRefreshToken(request.RefreshToken);
            var userName = principal?.FindFirst(ClaimTypes.Name)?.Value;
            if (string.IsNullOrEmpty(userName))
            {
                return Responses.CreateError(ServiceStatusCode.NotAuthorized, "The refresh token is not valid.");
            }

            // A refresh answer holds only the new tokens, without the Apl, modules and privileges
            // that login adds.
            return Responses.CreateResponse(CreateTokens(userName));
        }

        private static JObject CreateTokens(string userName)
        {
            // The access token is made from the user and role, and the refresh token from the name
            // alone, which Refresh later reads back as the Name claim.
            var access = AuthenticationService.CreateAccessTokenForUser(new User { Id = userName, Role = UserRole });
            var refresh = AuthenticationService.CreateRefreshTokenForUser(userName);

            var result = new JObject();
            result.Add("Id", userName);
            result.Add("Role", UserRole);
            result.Add("AccessToken", access.token);
            result.Add("AccessTokenExpires", access.expiresTime);
            result.Add("RefreshToken", refresh.token);
            result.Add("RefreshTokenExpires", refresh.expiresTime);
            return result;
        }

        /// <summary>
        /// When Token is given, Login uses it in place of UserName and Password.
        /// </summary>
        private class LoginRequest
        {
            public string UserName { get; set; }
            public string Password { get; set; }
            public string Token { get; set; }
        }

        private class RefreshRequest
        {
            public string RefreshToken { get; set; }
        }
    }
}
