/*
 * Describes one site: its identifier, display and host names, ports, contact details, GUI address,
 * session, version, site and hypervisor type, cloud type and license data, with an optional access
 * code. Everything is set once through the constructor, which also derives GuiPort from whether an
 * access code is given. Equals compares sixteen of the eighteen properties, leaving out
 * PublicCloudType and AccessCode, and GetHashCode hashes the same sixteen. As a result, sites that
 * differ only in those two properties are equal and hash alike.
 */
using Ixdavan.Infra;
using System;
using System.Runtime.Serialization;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Licensing;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationSettings;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class ZalrolinInfo : IEquatable<ZalrolinInfo>
    {
        [DataMember]
        public SiteIdentifier SiteIdentifier { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }
        [DataMember]
        public string HostName { get; private set; }
        [DataMember]
        public int Port { get; private set; }
        [DataMember]
        public string ExternalHostName { get; private set; }
        [DataMember]
        public ContactInfo ContactInfo { get; private set; }
        [DataMember]
        public string GuiUrl { get; private set; }
        [DataMember]
        public string GuiHost { get; private set; }
        [DataMember]
        public int GuiPort { get; private set; }
        [DataMember]
        public SessionIdentifier SessionIdentifier { get; private set; }
        [DataMember]
        public IxdavanVersion IxdavanVersion { get; private set; }
        [DataMember]
        public SiteType SiteType { get; private set; }
      

        [DataMember]
        public HypervisorType SiteHypervisorType { get; private set; }

        [DataMember]
        public bool IsSiteVCD { get; private set; }

        [DataMember]
        public PublicCloudType PublicCloudType { get; private set; }
        [DataMember]
        public string HashedLicense { get; private set; }
        [DataMember]
        public License LicenseInfo { get; private set; }

        /// <summary>
        /// Besides being stored, this value decides GuiPort in the constructor.
        /// </summary>
        [DataMember]
        public  string AccessCode { get; private set; }
        /// <summary>
        /// Stores the arguments without null checks. The argument order differs from the property
        /// order: sessionIdentifier comes before guiHost and guiPort.
        /// </summary>
        public ZalrolinInfo(
            SiteIdentifier siteIdentifier,
            string displayName,
            string hostName,
            int port,
            string externalHostName,
            ContactInfo contactInfo,
            string guiUrl,
            SessionIdentifier sessionIdentifier,
            string guiHost,
            int guiPort,
            IxdavanVersion ixdavanVersion,
            SiteType siteType,
            HypervisorType siteHypervisorType,
            bool isSiteVCD,
            PublicCloudType publicCloudType,
            string hashedLicense,
            License licenseInfo,
            string accessCode)
        {
            SiteIdentifier = siteIdentifier;
            DisplayName = displayName;
            HostName = hostName;
            Port = port;
            ExternalHostName = externalHostName;
            IsSiteVCD = isSiteVCD;
          
            ContactInfo = contactInfo;
            GuiUrl = guiUrl;
            SessionIdentifier = sessionIdentifier;
            GuiHost = guiHost;

            // The passed guiPort is kept only when an access code is given; with accessCode null
            // the port becomes 443. For example, guiPort 9669 with accessCode null stores 443,
            // while the same port with a non-null access code stores 9669. Because Equals compares
            // the stored GuiPort, two sites built with different guiPort values but no access code
            // match on that member.
            GuiPort = (accessCode == null) ? 443 : guiPort;

            IxdavanVersion = ixdavanVersion;
            SiteType = siteType;
            SiteHypervisorType = siteHypervisorType;
            IsSiteVCD = isSiteVCD;
            PublicCloudType = publicCloudType;

            HashedLicense = hashedLicense;
            LicenseInfo = licenseInfo;
            AccessCode = accessCode;

        }

        /// <summary>
        /// The members are checked in declaration order and &amp;&amp; stops at the first one that
        /// differs, so later members are not examined.
        /// </summary>
        public bool Equals(ZalrolinInfo other)
        {
            if (other == null)
            {
                return false;
            }

            return EqualityUtil.SafeEquals(SiteIdentifier, other.SiteIdentifier)
                && EqualityUtil.SafeEquals(DisplayName, other.DisplayName)
                && EqualityUtil.SafeEquals(HostName, other.HostName)
                && EqualityUtil.SafeEquals(Port, other.Port)
                && EqualityUtil.SafeEquals(ExternalHostName, other.ExternalHostName)
                && EqualityUtil.SafeEquals(ContactInfo, other.ContactInfo)
                && EqualityUtil.SafeEquals(GuiUrl, other.GuiUrl)
                && EqualityUtil.SafeEquals(SessionIdentifier, other.SessionIdentifier)
                && EqualityUtil.SafeEquals(GuiHost, other.GuiHost)
                && EqualityUtil.SafeEquals(GuiPort, other.GuiPort)
                && EqualityUtil.SafeEquals(IxdavanVersion, other.IxdavanVersion)
                && EqualityUtil.SafeEquals(SiteType, other.SiteType)
                && EqualityUtil.SafeEquals(SiteHypervisorType, other.SiteHypervisorType)
                && EqualityUtil.SafeEquals(IsSiteVCD, other.IsSiteVCD)
                && EqualityUtil.SafeEquals(HashedLicense, other.HashedLicense)
                && EqualityUtil.SafeEquals(LicenseInfo, other.LicenseInfo);
        }

        /// <summary>
        /// Any object that is not a ZalrolinInfo, including null, becomes null through 'as' and so
        /// yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as ZalrolinInfo);
        }

        /// <summary>
        /// Hashes the same sixteen fields that Equals compares. The strings DisplayName, HostName,
        /// ExternalHostName and HashedLicense are hashed directly, so a null one throws
        /// NullReferenceException. GuiUrl, SessionIdentifier, GuiHost, GuiPort and IxdavanVersion
        /// go through HashCodeUtils.SafeGetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return SiteIdentifier.GetHashCode()
                ^ DisplayName.GetHashCode()
                ^ HostName.GetHashCode()
                ^ Port.GetHashCode()
                ^ ExternalHostName.GetHashCode()
                ^ ContactInfo.GetHashCode()
                ^ HashCodeUtils.SafeGetHashCode(GuiUrl)
                ^ HashCodeUtils.SafeGetHashCode(SessionIdentifier)
                ^ HashCodeUtils.SafeGetHashCode(GuiHost)
                ^ HashCodeUtils.SafeGetHashCode(GuiPort)
                ^ HashCodeUtils.SafeGetHashCode(IxdavanVersion)
                ^ SiteType.GetHashCode()
                ^ SiteHypervisorType.GetHashCode()
                ^ IsSiteVCD.GetHashCode()
                ^ HashedLicense.GetHashCode()
                ^ LicenseInfo.GetHashCode();
        }

        /// <summary>
        /// LicenseInfo, AccessCode and PublicCloudType are not written. A null IxdavanVersion
        /// prints as an empty value.
        /// </summary>
        public override string ToString()
        {
            return $"[SiteIdentifier={SiteIdentifier}"
                + $" DisplayName={DisplayName}"
                + $" HostName={HostName}"
                + $" Port={Port}"
                + $" ExternalHostName={ExternalHostName}"
                + $" ContactInfo={ContactInfo}, "
                + $"SessionIdentifier={SessionIdentifier}"
                + $" GuiUrl={GuiUrl}"
                + $" GuiHost={GuiHost}"
                + $" GuiPort={GuiPort}"
                + $" Version={IxdavanVersion ?? (object)string.Empty}, "
                + $"SiteType=({SiteType},{SiteHypervisorType},{IsSiteVCD})"
                + $", HashedLicense={HashedLicense}"
                + "]";
        }
    }
}
