using System.Globalization;
using Newtonsoft.Json;

namespace Pilot.Shared.Json
{
    /// <summary>
    /// The JSON serializer that the services and their clients share for messages.
    /// </summary>
    public static class PilotSerializer
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            Culture = CultureInfo.InvariantCulture,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        public static JsonSerializer GetJsonSerializer()
        {
            return JsonSerializer.Create(settings);
        }
    }
}
