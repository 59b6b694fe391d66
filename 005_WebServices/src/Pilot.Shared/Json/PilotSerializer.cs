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
            Formatting = Formatting.None,
            Culture = CultureInfo.InvariantCulture,
        };

        public static JsonSerializer GetJsonSerializer()
        {
            return JsonSerializer.Create(settings);
        }
    }
}
