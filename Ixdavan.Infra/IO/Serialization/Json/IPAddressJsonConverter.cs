using System;
using System.Net;
using Newtonsoft.Json;

namespace Ixdavan.Infra.IO.Serialization.Json
{
    public class IPAddressJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IPAddress);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var text = (string)reader.Value;
            return text == null ? null : IPAddress.Parse(text);
        }
    }
}
