using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// Where and how a log bundle is uploaded; no FtpSite means the bundle is only saved locally.
    /// </summary>
    [DataContract]
    public class LogBundleUploadProtocolChoicesHolder
    {
        [DataMember]
        public LogBundleFtpSite? FtpSite { get; set; }

        [DataMember]
        public LogBundleUploadProtocol UploadProtocol { get; set; }

        /// <summary>
        /// A LogBundleSupportedUploadServer name.
        /// </summary>
        [DataMember]
        public string SelectedUploadServerType { get; set; }

        /// <summary>
        /// An S3SupportedRegions name.
        /// </summary>
        [DataMember]
        public string SelectedS3TargetRegion { get; set; }

        [DataMember]
        public bool UseS3Upload { get; set; }

        [DataMember]
        public string S3Region { get; set; }

        [DataMember]
        public string S3Path { get; set; }
    }
}
