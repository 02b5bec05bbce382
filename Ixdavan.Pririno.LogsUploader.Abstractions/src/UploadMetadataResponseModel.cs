/*
 * Reads the URL from the upload_url field of a JSON reply.
 */
using Newtonsoft.Json;

namespace Ixdavan.Pririno.LogsUploader.Abstractions
{
    public class UploadMetadataResponseModel
    {
        [JsonProperty("upload_url")]
        public string UploadUrl { get; set; }
    }
}
