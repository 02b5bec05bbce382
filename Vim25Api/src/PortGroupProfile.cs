/*
 * Base profile for a port group: a key, a name and the vlan, vswitch and networkPolicy
 * sub-profiles. The three XmlInclude attributes register VmPortGroupProfile, HostPortGroupProfile
 * and ServiceConsolePortGroupProfile so XmlSerializer can emit and parse them where this type is
 * expected, picking the class from xsi:type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmPortGroupProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostPortGroupProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceConsolePortGroupProfile))]
    public class PortGroupProfile : ApplyProfile {
        /// <summary>
        /// Adding another subclass needs a matching XmlInclude on this class, or XmlSerializer
        /// throws when it meets that type through a PortGroupProfile member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string key { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VlanProfile vlan { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualSwitchSelectionProfile vswitch { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public NetworkPolicyProfile networkPolicy { get; set; }
    }
}
