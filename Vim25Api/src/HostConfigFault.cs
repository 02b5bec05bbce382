/*
 * A VimFault subtype with no members of its own that serves as a shared base. Its XmlInclude list
 * registers thirteen derived fault types, so XmlSerializer can write and read them, tagged by
 * xsi:type, through members typed as HostConfigFault.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A new subclass must be listed here, or made known to the serializer some other way.
    /// Otherwise, serializing it through this base type throws InvalidOperationException.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminDisabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminNotDisabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockedByFirewall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockSkew))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisableAdminNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConfigFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostInDomain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidHostName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasConfigFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoGateway))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoVirtualNic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatformConfigFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsMountFault))]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigFault : VimFault {
        
        public HostConfigFault() {
        }
    }
}
