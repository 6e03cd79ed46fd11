/*
 * Extends every object with AsJson, which serializes it with Newtonsoft.Json into compact
 * single-line JSON text.
 */
using Newtonsoft.Json;

namespace Zenratix.WebAPI.Utils
{
    public static class ObjectExtension
    {
        public static string AsJson(this object instance) {
            // DateTimes are treated as unspecified kind, so the output carries no Z or offset
            // suffix.
            return JsonConvert.SerializeObject(instance, Formatting.None, new JsonSerializerSettings {
                DateTimeZoneHandling = DateTimeZoneHandling.Unspecified
            });
        }
    }
}
