/*
 * Describes a log upload in snake_case JSON and is checked by data annotations plus one custom
 * rule that rejects an unset product.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ixdavan.Pririno.LogsUploader.Abstractions
{
    public class UploadMetadataRequestModel : IValidatableObject
    {
        /// <summary>
        /// This has no Required attribute, so the license key may be absent.
        /// </summary>
        [JsonProperty("license_key")]
        public string LicenseKey { get; set; }
        [Required]
        [JsonProperty("case_number")]
        public string CaseNumber { get; set; }
        /// <summary>
        /// Required cannot catch a missing product, because an enum is never null and an absent
        /// value becomes None; Validate covers that case.
        /// </summary>
        [Required]
        [JsonProperty("product")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProductModel Product { get; set; }
        [Required]
        [JsonProperty("object_path")]
        public string ObjectPath { get; set; }
        [Required]
        [JsonProperty("timestamp")]
        public UploadTimestampModel Timestamp { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (Product == ProductModel.None)
                yield return new ValidationResult("Product wasn't provided.", new[] { nameof(Product) });
        }

        /// <summary>
        /// Renders the whole model as JSON, license key included, under the same property names.
        /// </summary>
        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
