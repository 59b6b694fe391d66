/*
 * Builds the JSON envelope strings the web services return: each method wraps its input in a new
 * JObject whose "status" is "success", "error" or "empty", adds "data", "message" or "code" as
 * needed, and returns the indented text from ToString. The payload-taking methods share one guard:
 * a JProperty handed in as data is logged through Tile0.OutProbe and replaced by its value. Only
 * Success is built once and reused.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Json;
using System;
using WebServices.Native;

namespace WebServices
{
    internal static class Responses
    {
        /// <summary>
        /// Unlike the generic overloads, the code here is always ServiceStatusCode.GeneralError,
        /// and it is written before the message.
        /// </summary>
        public static string CreateError(string message)
        {
            return new JObject(
            new JProperty("status", "error"),
            new JProperty("code", ServiceStatusCode.GeneralError),
            new JProperty("message", message)
            ).ToString();
        }

        /// <summary>
        /// Carries neither "code" nor "data", so callers can tell it apart from both errors and
        /// successes.
        /// </summary>
        public static string CreateEmpty(string message)
        {
            return new JObject(
                new JProperty("status", "empty"),
                new JProperty("message", message)

            ).ToString();
        }

        public static string CreateError<T>(T code, string message) where T : Enum
        {
            return new JObject(
                new JProperty("status", "error"),
                new JProperty("message", message),
                new JProperty("code", code)
            ).ToString();
        }

        /// <summary>
        /// Writes no "message" key at all, not even an empty one.
        /// </summary>
        public static string CreateError<T>(T code) where T : Enum
        {
            return new JObject(
                new JProperty("status", "error"),
                new JProperty("code", code)
                ).ToString();
        }

        public static string CreateError<T>(T code, string message, object data) where T : Enum
        {
            // Only a JProperty's value is embedded: for a property named "items" holding [1,2],
            // "data" becomes [1,2] and "items" appears only in the logged text.
            if (data is JProperty prop)
            {
                Tile0.OutProbe($"JProperty '{prop.Name}' sent as data to CreateError<T>(T code, string message, object data)");
                data = prop.Value;
            }
            return new JObject(
                new JProperty("status", "error"),
                new JProperty("message", message),
                new JProperty("code", code),
                new JProperty("data", data)
                ).ToString();
        }

        public static string CreateResponse<T>(T obj)
        {
            var jObj = default(JToken);
            if (obj is JProperty prop)
            {
                Tile0.OutProbe($"JProperty '{prop.Name}' sent as data to CreateResponse<T>(T obj)");
                jObj = prop.Value;
            }
            else
            {
                // Other values go through the shared PilotSerializer serializer and follow its
                // settings; the next overload uses the caller's serializer instead.
                var serializer = PilotSerializer.GetJsonSerializer();
                jObj = JToken.FromObject(obj, serializer);
            }

            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", jObj)
            ).ToString();
        }

        public static string CreateResponse<T>(T obj, JsonSerializer serializer)
        {
            JToken jObj;
            if (obj is JProperty prop)
            {
                Tile0.OutProbe($"JProperty '{prop.Name}' sent as data to CreateResponse<T>(T obj, JsonSerializer serializer)");
                jObj = prop.Value;
            }
            else
            {
                jObj = JToken.FromObject(obj, serializer);
            }
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", jObj)
            ).ToString();
        }

        /// <summary>
        /// The message goes into "data", so success text is read from "data", not from "message" as
        /// in errors.
        /// </summary>
        public static string CreateSuccessMessage(string message)
        {
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", message)
            ).ToString();
        }

        public static string CreateResponse(JToken data)
        {
            if (data is JProperty prop)
            {
                Tile0.OutProbe($"JProperty '{prop.Name}' sent as data to CreateResponse(JToken data)");
                data = prop.Value;
            }
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", data)
            ).ToString();
        }

        /// <summary>
        /// Arguments statically typed JValue, JObject or JArray bind here rather than to the
        /// generic overload, and none of these types can be a JProperty, so no unwrapping is
        /// needed.
        /// </summary>
        public static string CreateResponse(JValue data)
        {
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", data)
            ).ToString();
        }

        public static string CreateResponse(JObject data)
        {
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", data)
            ).ToString();
        }
        public static string CreateResponse(JArray data)
        {
            return new JObject(
                new JProperty("status", "success"),
                new JProperty("data", data)
            ).ToString();
        }

        /// <summary>
        /// Created when the class is first used; it holds only "status": "success".
        /// </summary>
        public static string Success { get; } = new JObject(new JProperty("status", "success")).ToString();
    }
}
