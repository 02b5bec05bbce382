/*
 * Holds the timestamp path nested under the timestamp field of an upload request.
 */
using Newtonsoft.Json;

namespace Ixdavan.Pririno.LogsUploader.Abstractions
{
    public class UploadTimestampModel
    {
        [JsonProperty("timestamp_path")]
        public string TimestampPath { get; set; }
    }
}
