using System;
using Ixdavan.Pririno.LogsUploader.Abstractions;
using Ixdavan.Pririno.LogsUploader.Client.Abstractions;

namespace Ixdavan.Pririno.LogsUploader.Client
{
    /// <summary>
    /// Represents an instance of timestamp generation to be used in the Generate Upload Urls request chain.
    /// </summary>
    public class GenerateTimestampRequest : IGenerateTimestampRequest
    {
        /// <summary>
        /// Creates an instance of <seealso cref="UploadTimestampModel" /> to be used in the Generate Upload Urls request
        /// chain.
        /// </summary>
        /// <returns>An instance of <seealso cref="UploadTimestampModel" />.</returns>
        public UploadTimestampModel Create()
        {
            // Uses UTC with fixed-width, zero-padded fields separated by underscores. Two uploads
            // in the same second get the same folder name, and names sort in time order as plain
            // strings.
            return new UploadTimestampModel { TimestampPath = DateTime.UtcNow.ToString("yyyy_MM_dd_HH_mm_ss") };
        }
    }
}
