/*
 * Extends ClusterGroupInfo with vm references. Because XmlElement sits on an array, each reference
 * is written as its own repeated vm element, with no wrapping element around them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmGroup : ClusterGroupInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm { get; set; }
    }
}
