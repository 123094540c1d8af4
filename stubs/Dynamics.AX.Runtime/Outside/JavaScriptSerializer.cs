// Stand-in of System.Web.Extensions' JavaScriptSerializer (.NET Framework only): DeserializeObject hands the text to
// System.Text.Json and returns what the Framework class returns (objects as Dictionary<string, object>, arrays as
// object[], numbers as int, long, decimal or double).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace System.Web.Script.Serialization
{
    public class JavaScriptSerializer
    {
        public object DeserializeObject(string input)
        {
            using JsonDocument doc = JsonDocument.Parse(input);
            return Convert(doc.RootElement);
        }

        private static object Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var d = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = Convert(p.Value);
                    return d;
                case JsonValueKind.Array: return e.EnumerateArray().Select(Convert).ToArray();
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Number:
                    string raw = e.GetRawText();
                    if (raw.Contains('e') || raw.Contains('E')) return e.GetDouble();
                    if (raw.Contains('.')) return decimal.Parse(raw, CultureInfo.InvariantCulture);
                    if (e.TryGetInt32(out int i)) return i;
                    if (e.TryGetInt64(out long l)) return l;
                    return decimal.Parse(raw, CultureInfo.InvariantCulture);
                default: return null;
            }
        }
    }
}
