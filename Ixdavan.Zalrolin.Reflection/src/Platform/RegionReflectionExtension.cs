/*
 * Serializes a RegionReflection to indented JSON, with converters for MAC addresses, IP addresses
 * and IP endpoints, and returns the text.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform
{
    using Newtonsoft.Json;
    using Ixdavan.Infra.IO.Serialization.Json;
    using Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud;

    public static class RegionReflectionExtension
    {
        public static string AsJson(this RegionReflection reflection)
        {
            // A new settings object is built on every call, so no serializer state is shared
            // between calls.
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Converters.Add(new MacAddressJsonConverter());
            settings.Converters.Add(new IPAddressJsonConverter());
            settings.Converters.Add(new IPEndPointJsonConverter());
            settings.Formatting = Formatting.Indented;
            return JsonConvert.SerializeObject(reflection, settings);
        }
    }
}
