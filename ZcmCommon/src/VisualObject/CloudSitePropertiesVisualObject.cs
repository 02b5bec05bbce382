/*
 * Describes one cloud site's connection and presentation settings, together with a contact and the
 * session identifier. The constructor copies eleven arguments into matching private-set
 * properties, so the object stays fixed after construction, and ToString renders all eleven for
 * logging.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Zalrolin.Common.Zcm;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class CloudSitePropertiesVisualObject
{
    [DataMember]
    public string HostName { get; private set; }
    [DataMember]
    public int Port { get; private set; }
    [DataMember]
    public string SiteName { get; private set; }
    [DataMember]
    public CloudSiteType CloudSiteType { get; private set; }
    [DataMember]
    public ContactInfoVisualObject ContactInfo { get; private set; }
    [DataMember]
    public bool IsConnected { get; private set; }
    [DataMember]
    public string GuiUrl { get; private set; }
    [DataMember]
    public SessionIdentifier SessionIdentifier { get; private set; }
    [DataMember]
    public string GuiHost { get; private set; }
    [DataMember]
    public int GuiPort { get; private set; }
    [DataMember]
    public CloudSiteOsType CloudSiteOsType { get; private set; }

    /// <summary>
    /// Arguments are positional in the same order as the properties. HostName/Port and
    /// GuiHost/GuiPort are two separate string-and-int pairs, so swapping hostName with guiHost, or
    /// port with guiPort, still compiles and silently stores the wrong endpoint.
    /// </summary>
    public CloudSitePropertiesVisualObject(string hostName, int port, string siteName, CloudSiteType siteType,
        ContactInfoVisualObject contactInfo, bool isConnected, string guiUrl, SessionIdentifier sessionIdentifier, 
        string guiHost, int guiPort, CloudSiteOsType cloudSiteosType)
    {
        HostName = hostName;
        Port = port;
        SiteName = siteName;
        CloudSiteType = siteType;
        ContactInfo = contactInfo;
        IsConnected = isConnected;
        GuiUrl = guiUrl;
        SessionIdentifier = sessionIdentifier;
        GuiHost = guiHost;
        GuiPort = guiPort;
        CloudSiteOsType = cloudSiteosType;
    }

    public override string ToString()
    {
        // ContactInfo is rendered through its own ToString, which nests its bracketed
        // name/phone/mail text inside this one.
        return $"[CloudSitePropertiesVisualObject: HostName={HostName} Port={Port} SiteName={SiteName} " +
               $"Type={CloudSiteType} ContactInfo={ContactInfo} IsConnected={IsConnected} GuiUrl={GuiUrl} " +
               $"SessionIdentifier={SessionIdentifier} GuiHost={GuiHost} GuiPort={GuiPort} OsType={CloudSiteOsType}]";
    }
}
