/*
 * Groups hint data for one device as a urn:vim25 record: a device string, two arrays of hint
 * subtypes and two discovery records. Every member is a reference type, so the XML serializer
 * leaves out any member that is null.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicHintInfo : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string device { get; set; }
        
        /// <summary>
        /// XmlElement on an array writes one subnet element per item with no wrapper element around
        /// them, so a null or empty array produces no subnet elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("subnet")]
        [System.Runtime.Serialization.DataMember(Name="subnet")]
        public PhysicalNicIpHint[] subnet { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("network")]
        [System.Runtime.Serialization.DataMember(Name="network")]
        public PhysicalNicNameHint[] network { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public PhysicalNicCdpInfo connectedSwitchPort { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public LinkLayerDiscoveryProtocolInfo lldpInfo { get; set; }
    }
}
