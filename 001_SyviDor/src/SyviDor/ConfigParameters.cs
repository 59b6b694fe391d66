using System.Collections.Generic;
using System.Text;

namespace SyviDor
{
    /// <summary>
    /// The settings of the payment control as ATSSecurePostUI.ShowConfigDialog takes and returns them ("/KEY:value").
    /// </summary>
    public class ConfigParameters : DataContainer
    {
        private Dictionary<string, string> values;

        public static ConfigParameters TryParse(string values) =>
            new ConfigParameters { values = ParseKeyValues((values ?? "").TrimStart('/')) };

        public string ToParameterString()
        {
            var sb = new StringBuilder();
            foreach (var pair in values)
                sb.Write(pair.Key, pair.Value);
            return sb.ToString();
        }
    }
}
