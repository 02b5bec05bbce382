using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.IO.Serialization;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// What the user chose in the log-collection wizard; saved between runs.
    /// </summary>
    [DataContract]
    public class LogCollectorGuiUserChoices : LogBundleUploadProtocolChoicesHolder
    {
        private const int c_defaultZalrolinPort = 9080;
        private const int c_defaultHoursToCollect = 4;

        [DataMember]
        public string ZalrolinAddress { get; set; }

        [DataMember]
        public int ZalrolinPort { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public uint CaseNumber { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime EndTime { get; set; }

        [DataMember]
        public int NumberOfHoursToCollect { get; set; }

        [DataMember]
        public List<ProtectionGroupIdentifier> ProtectionGroups { get; set; }

        [DataMember]
        public List<ZalrolinAlert> Alerts { get; set; }

        [DataMember]
        public List<SiteIdentifier> SitesToCollectFrom { get; set; }

        [DataMember]
        public Dictionary<SiteIdentifier, List<HostIdentifier>> VraList { get; set; }

        [DataMember]
        public Dictionary<SiteIdentifier, List<HostIdentifier>> EsxHosts { get; set; }

        [DataMember]
        public bool IncludeVcenterLogs { get; set; }

        [DataMember]
        public bool IncludeEsxLogs { get; set; }

        [DataMember]
        public bool CollectLocalVCDLogs { get; set; }

        [DataMember]
        public bool CollectRemoteVCDLogs { get; set; }

        [DataMember]
        public LogCollectionVCDLogsRequest LocalVCDRequest { get; set; }

        [DataMember]
        public LogCollectionVCDLogsRequest RemoteVCDRequest { get; set; }

        [DataMember]
        public SiteIdentifier RemoteVCDSite { get; set; }

        /// <summary>
        /// Upload goes to S3 when the S3 tweak is on, else by FTP.
        /// </summary>
        public static LogCollectorGuiUserChoices InitializeNewChoices(LogBundleFtpSite? ftpSite)
        {
            bool isS3UploadOn = Tweaks.Get<LogCollectionTweaksRepository>().IsS3UploadOn.Value;
            return new LogCollectorGuiUserChoices
            {
                ZalrolinAddress = "localhost",
                ZalrolinPort = c_defaultZalrolinPort,
                Organization = string.Empty,
                Email = string.Empty,
                Description = string.Empty,
                NumberOfHoursToCollect = c_defaultHoursToCollect,
                ProtectionGroups = new List<ProtectionGroupIdentifier>(),
                Alerts = new List<ZalrolinAlert>(),
                SitesToCollectFrom = new List<SiteIdentifier>(),
                VraList = new Dictionary<SiteIdentifier, List<HostIdentifier>>(),
                EsxHosts = new Dictionary<SiteIdentifier, List<HostIdentifier>>(),
                FtpSite = ftpSite,
                UploadProtocol = LogBundleUploadProtocol.StandardFTP,
                SelectedUploadServerType = (isS3UploadOn ? LogBundleSupportedUploadServer.S3 : LogBundleSupportedUploadServer.FTP).ToString(),
                SelectedS3TargetRegion = S3SupportedRegions.US.ToString(),
                UseS3Upload = isS3UploadOn,
                S3Path = string.Empty
            };
        }

        /// <summary>
        /// Keeps the saved connection, contact, log-kind and upload settings; the time frame and the
        /// hosts picked for the last collection are not carried over.
        /// </summary>
        public static LogCollectorGuiUserChoices InitializeFromSavedChoices(LogCollectorGuiUserChoices savedChoices)
        {
            LogCollectorGuiUserChoices choices = SerializationUtils.Clone(savedChoices);
            LogCollectorGuiUserChoices newChoices = InitializeNewChoices(savedChoices.FtpSite);
            choices.StartTime = newChoices.StartTime;
            choices.EndTime = newChoices.EndTime;
            choices.NumberOfHoursToCollect = newChoices.NumberOfHoursToCollect;
            choices.EsxHosts = newChoices.EsxHosts;
            choices.RemoteVCDSite = null;
            return choices;
        }

        /// <summary>
        /// Throws when saved choices lack what the wizard's pages read.
        /// </summary>
        public void Validate()
        {
            if (string.IsNullOrEmpty(ZalrolinAddress) || ZalrolinPort <= 0 || ZalrolinPort > ushort.MaxValue ||
                Organization == null || Email == null || Description == null)
            {
                throw new InvalidDataException("Saved log collection choices are incomplete");
            }
        }
    }
}
