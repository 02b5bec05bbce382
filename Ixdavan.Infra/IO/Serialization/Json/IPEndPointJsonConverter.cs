using System;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixdavan.Infra.IO.Serialization.Json
{
    public class IPEndPointJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IPEndPoint);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var endPoint = (IPEndPoint)value;
            var obj = new JObject
            {
                new JProperty("Address", endPoint.Address.ToString()),
                new JProperty("Port", endPoint.Port)
            };
            obj.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jObject = JObject.Load(reader);
            return new IPEndPoint(IPAddress.Parse((string)jObject["Address"]), (int)jObject["Port"]);
        }
    }
}
