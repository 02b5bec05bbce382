using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace Ixdavan.Infrastructure.Utils.IO
{
    public static class EmbeddedResource
    {
        public static async Task<string> ReadAsync(Assembly assembly, string resourceNamespace, string fileName)
        {
            var resourceName = $"{resourceNamespace}.{fileName}";
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new FileNotFoundException($"Resource {resourceName} is not embedded in {assembly.GetName().Name}", resourceName);
                }
                using (var reader = new StreamReader(stream))
                {
                    return await reader.ReadToEndAsync();
                }
            }
        }
    }
}
