/*
 * Serializes MacAddress values as a JSON object with a single Mac property that holds the
 * address's string form. It reads such objects back by passing that property's text to the
 * MacAddress constructor.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public class MacAddressJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact MacAddress type matches, so derived types are not handled by this
            // converter.
            return objectType == typeof(MacAddress);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var obj = new JObject
            {
                new JProperty("Mac", value.ToString())
            };
            obj.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jObject = (JObject)JObject.ReadFrom(reader);
            var mac = "";
            if (jObject?["Mac"] != null)
            {
                mac = jObject["Mac"].ToString();
            }

            return new MacAddress(mac);
        }
    }
}
