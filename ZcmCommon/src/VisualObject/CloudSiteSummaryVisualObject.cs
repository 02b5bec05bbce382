/*
 * Summarizes a cloud site for list display: identity, internal and external endpoints, name,
 * edit/remove and connection flags, type, organization count, version, contact, session, and a
 * connection description. The constructor copies eighteen arguments into matching private-set
 * properties, so the object is fixed once built. All eighteen are DataMembers, so every one
 * crosses data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.Zcm;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class CloudSiteSummaryVisualObject
{
    [DataMember]
    public SiteIdentifier SiteIdentifier { get; private set; }
    [DataMember]
    public string HostName { get; private set; }
    [DataMember]
    public int Port { get; private set; }
    /// <summary>
    /// Kept apart from HostName. Both are strings placed close together in the constructor
    /// (hostName, port, externalHostName), so their argument order matters at every call site.
    /// </summary>
    [DataMember]
    public string ExternalHostName { get; private set; }
    [DataMember]
    public string SiteName { get; private set; }
    [DataMember]
    public bool IsEditEnabled { get; private set; }
    [DataMember]
    public bool IsRemoveEnabled { get; private set; }
    [DataMember]
    public bool IsConnected { get; private set; }
    [DataMember]
    public CloudSiteType CloudSiteType { get; private set; }
    [DataMember]
    public int OrganizationCount { get; private set; }
    [DataMember]
    public string GuiUrl { get; private set; }
    [DataMember]
    public IxdavanVersion IxdavanVersion { get; private set; }
    /// <summary>
    /// Typed as ContactInfo, not the ContactInfoVisualObject used by
    /// CloudSitePropertiesVisualObject, so the two site objects carry contact data in different
    /// shapes.
    /// </summary>
    [DataMember]
    public ContactInfo ContactInfo { get; private set; }
    [DataMember]
    public string GuiHost { get; private set; }
    [DataMember]
    public int GuiPort { get; private set; }
    [DataMember]
    public SessionIdentifier SessionIdentifier { get; private set; }
    [DataMember]
    public string ZalrolinConnectionDescription { get; private set; }
    [DataMember]
    public CloudSiteOsType CloudSiteOsType { get; private set; }

    /// <summary>
    /// Three adjacent bools (isEditEnabled, isRemoveEnabled, isConnected) are positional, and
    /// swapping any two of them compiles without complaint. organizationCount follows
    /// cloudSiteType, and port and guiPort are further ints that can be mixed up the same way.
    /// </summary>
    public CloudSiteSummaryVisualObject(SiteIdentifier siteIdentifier, string hostName, int port, string externalHostName,
        string siteName, bool isEditEnabled, bool isRemoveEnabled, bool isConnected, CloudSiteType cloudSiteType, int organizationCount,
        string guiUrl, IxdavanVersion ixdavanVersion, ContactInfo contactInfo, string guiHost, int guiPort,
        SessionIdentifier sessionIdentifier, string zalrolinConnectionDescription, CloudSiteOsType cloudSiteOsType)
    {
        SiteIdentifier = siteIdentifier;
        HostName = hostName;
        Port = port;
        ExternalHostName = externalHostName;
        SiteName = siteName;
        IsEditEnabled = isEditEnabled;
        IsRemoveEnabled = isRemoveEnabled;
        IsConnected = isConnected;
        CloudSiteType = cloudSiteType;
        OrganizationCount = organizationCount;
        GuiUrl = guiUrl;
        IxdavanVersion = ixdavanVersion;
        ContactInfo = contactInfo;
        GuiHost = guiHost;
        GuiPort = guiPort;
        SessionIdentifier = sessionIdentifier;
        ZalrolinConnectionDescription = zalrolinConnectionDescription;
        CloudSiteOsType = cloudSiteOsType;
    }

    public override string ToString()
    {
        // Renders only a subset of the properties. ExternalHostName, ContactInfo, GuiHost, GuiPort
        // and SessionIdentifier are left out, and CloudSiteOsType is appended after the closing
        // bracket.
        return $"[CloudSiteSummaryVisualObject: SiteIdentifier={SiteIdentifier} " +
            $"HostName={HostName} Port={Port} SiteName={SiteName} IsEditEnabled={IsEditEnabled}, " +
            $"IsRemoveEnabled={IsRemoveEnabled}, IsConnected={IsConnected}, CloudSiteType={CloudSiteType}, " +
            $"OrganizationCount={OrganizationCount}, GuiUrl={GuiUrl}, Version={IxdavanVersion}, ZalrolinConnectionDescription={ZalrolinConnectionDescription}], " +
            $"CloudSiteOsType={CloudSiteOsType}";
    }
}
