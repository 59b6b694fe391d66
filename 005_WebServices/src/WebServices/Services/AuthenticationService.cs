/*
 * Issues and checks HMAC-SHA256 signed JWTs for users: a one-hour access token carrying the user
 * id and role, and a three-month refresh token carrying only the id. Each kind is signed with its
 * own symmetric key, read from preferences through Defusr.GetPref. The matching Confirm method
 * validates a token against the same key, issuer and audience used to create it. Both Confirm
 * methods return a ClaimsPrincipal on success and null on any failure, logging exceptions through
 * Tile0.OutProbe. Callers can test HasTokenService before using the key getters, since both keys
 * must be present.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

using Microsoft.IdentityModel.Tokens;

using Belrelor;
using Pilot.Shared;
using Pilot.Shared.Models;
using WebServices.Native;

namespace WebServices.Services
{
    internal static class AuthenticationService
    {

        /// <summary>
        /// Claim type under which creation stores a revoke id and under which confirmation reads it
        /// back; a token lacking this claim is rejected.
        /// </summary>
        public static string RevokeId { get; } = "RevokeId";

        /// <summary>
        /// Issuer and audience are written into every token and must match on validation, so
        /// changing either string makes all outstanding tokens fail.
        /// </summary>
        public static string GetIssuer()
        {
            return "Pilot";
        }

        public static string GetAudience()
        {
            return "CompanyDatabaseName";
        }

        public static Guid GetAccessRevokeId(string userName)
        {
            return Guid.NewGuid();
        }

        public static Guid GetRefreshRevokeId(string userName)
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// True only when both key preferences are non-empty; the key getters and every token
        /// method depend on both.
        /// </summary>
        public static bool HasTokenService
        {
            get
            {
                var accessKey = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.JWTAccessKey_Key);
                var refreshKey = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.JWTRefreshKey_Key);
                return !String.IsNullOrEmpty(accessKey) && !String.IsNullOrEmpty(refreshKey);
            }
        }

        public static SecurityKey GetJwtAccessKey()
        {
            var accessKey = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.JWTAccessKey_Key);
            // ASCII encoding gives one byte per character, so a 32-character preference yields a
            // 256-bit HMAC key; a null preference makes GetBytes throw ArgumentNullException.
            return new SymmetricSecurityKey(Encoding.ASCII.GetBytes(accessKey));
        }

        public static SecurityKey GetJwtRefreshKey()
        {
            var refreshKey = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.JWTRefreshKey_Key);
            return new SymmetricSecurityKey(Encoding.ASCII.GetBytes(refreshKey));
        }

        public static (string token, DateTime expiresTime) CreateAccessTokenForUser(Pilot.Shared.Models.User user)
        {
            SecurityKey security_key = GetJwtAccessKey();

            var handler = new JwtSecurityTokenHandler();
            // Expiry is one hour after creation, e.g. issued at 10:00 UTC it expires at 11:00 UTC;
            // the same value is returned so callers can report it without parsing the token.
            DateTime expiresTime = DateTime.UtcNow.AddHours(1);
            // The role appears only in the Claims dictionary here, so only access tokens carry it.
            var descriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]{
                    new Claim(ClaimTypes.Name, user.Id),
                    new Claim(ClaimTypes.NameIdentifier, user.Id),
                    new Claim(RevokeId, GetAccessRevokeId(user.Id).ToString()),
                }),
                Expires = expiresTime,
                Audience = GetAudience(),
                Issuer = GetIssuer(),
                IssuedAt = DateTime.UtcNow,
                SigningCredentials = new SigningCredentials(security_key, SecurityAlgorithms.HmacSha256Signature),
                Claims = new Dictionary<string, object>()
                {
                    { ClaimTypes.Name, user.Id },
                    { ClaimTypes.NameIdentifier, user.Id },
                    { ClaimTypes.Role, user.Role }
                }
            };

            var token = handler.CreateToken(descriptor);
            return (handler.WriteToken(token), expiresTime);
        }

        public static (string token, DateTime expiresTime) CreateRefreshTokenForUser(string userId)
        {
            // Signing with the refresh key rather than the access key keeps the two token kinds
            // from validating in each other's place when the two preferences differ.
            SecurityKey security_key = GetJwtRefreshKey();

            // AddMonths clamps to the last valid day, so a token issued on the 31st of a month
            // whose third-later month is shorter expires on that month's last day.
            DateTime expiresTime = DateTime.UtcNow.AddMonths(3);
            var descriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]{
                    new Claim(ClaimTypes.Name, userId),
                    new Claim(ClaimTypes.NameIdentifier, userId),
                    new Claim(RevokeId, GetRefreshRevokeId(userId).ToString()),
                }),
                Expires = expiresTime,
                Audience = GetAudience(),
                Issuer = GetIssuer(),
                IssuedAt = DateTime.UtcNow,
                SigningCredentials = new SigningCredentials(security_key, SecurityAlgorithms.HmacSha256Signature),
                Claims = new Dictionary<string, object>()
                {
                    { ClaimTypes.Name, userId },
                    { ClaimTypes.NameIdentifier, userId }
                }
            };

            var handler = new JwtSecurityTokenHandler();
            var token = handler.CreateToken(descriptor);
            return (handler.WriteToken(token), expiresTime);
        }

        public static ClaimsPrincipal ConfirmRefreshToken(string token)
        {
            var handler = new JwtSecurityTokenHandler();
            // Strings that are not well-formed JWTs return null here without logging.
            if (handler.CanReadToken(token))
            {
                try
                {
                    SecurityKey security_key = GetJwtRefreshKey();

                    // Lifetime is checked by default, so an expired token throws
                    // SecurityTokenExpiredException; a wrong key or altered signature also throws
                    // and falls to a catch below.
                    var principal = handler.ValidateToken(token, new TokenValidationParameters()
                    {
                        ValidAudience = GetAudience(),
                        ValidIssuer = GetIssuer(),
                        IssuerSigningKey = security_key,
                        RequireExpirationTime = true,
                        RequireAudience = true,
                        RequireSignedTokens = true
                    }, out var validatedToken);

                    var userId = principal.FindFirst(ClaimTypes.Name);
                    var revokeId = principal.FindFirst(RevokeId);

                    // A correctly signed, unexpired token is still refused if it lacks the name or
                    // revoke-id claim, or if IsRevoked reports it.
                    if (userId == null || revokeId == null || IsRevoked(userId.Value, revokeId.Value))
                        return null;

                    return principal;
                }
                catch (SecurityTokenExpiredException)
                {
                    Tile0.OutProbe("Confirming Refresh Token: SecurityTokenExpiredException");
                    return null;
                }
                catch (SecurityTokenInvalidSigningKeyException)
                {
                    Tile0.OutProbe("Confirming Refresh Token: SecurityTokenInvalidSigningKeyException");
                    return null;
                }
                catch (SecurityTokenDecryptionFailedException)
                {
                    Tile0.OutProbe("Confirming Refresh Token: SecurityTokenDecryptionFailedException");
                    return null;
                }
                catch (Exception ex)
                {
                    Tile0.OutProbe($"Confirming Refresh Token: {ex.Message}");
                    return null;
                }
            }
            return null;
        }

        public static ClaimsPrincipal ConfirmAccessToken(string token)
        {
            var handler = new JwtSecurityTokenHandler();
            if (handler.CanReadToken(token))
            {
                try
                {
                    SecurityKey security_key = GetJwtAccessKey();

                    // NameClaimType and RoleClaimType make Identity.Name and IsInRole on the
                    // returned principal read the name and role claims; the refresh path does not
                    // set them.
                    var principal = handler.ValidateToken(token, new TokenValidationParameters()
                    {
                        ValidAudience = GetAudience(),
                        ValidIssuer = GetIssuer(),
                        IssuerSigningKey = security_key,
                        RequireExpirationTime = true,
                        RequireAudience = true,
                        RequireSignedTokens = true,

                        NameClaimType = ClaimTypes.Name,
                        RoleClaimType = ClaimTypes.Role
                    }, out var validatedToken);

                    var userId = principal.FindFirst(ClaimTypes.Name);
                    var revokeId = principal.FindFirst(RevokeId);

                    if (userId == null || revokeId == null || IsRevoked(userId.Value, revokeId.Value))
                        return null;

                    return principal;
                }
                catch (SecurityTokenExpiredException)
                {
                    Tile0.OutProbe("Confirming Access Token: SecurityTokenExpiredException");
                    return null;
                }
                catch (SecurityTokenInvalidSigningKeyException)
                {
                    Tile0.OutProbe("Confirming Access Token: SecurityTokenInvalidSigningKeyException");
                    return null;
                }
                catch (SecurityTokenDecryptionFailedException)
                {
                    Tile0.OutProbe("Confirming Access Token: SecurityTokenDecryptionFailedException");
                    return null;
                }
                catch (Exception ex)
                {
                    Tile0.OutProbe($"Confirming Access Token: {ex.Message}");
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Consulted by both Confirm methods after the signature and lifetime checks pass; a true
        /// result makes them return null.
        /// </summary>
        static bool IsRevoked(string userId, string revokeId)
        {
            return false;
        }
    }
}
