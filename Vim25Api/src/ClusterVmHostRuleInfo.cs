/*
 * A ClusterRuleInfo subtype, listed in that base's XmlInclude, that links a VM group to host
 * groups by name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmHostRuleInfo : ClusterRuleInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmGroupName { get; set; }
        
        /// <summary>
        /// All three fields are group names held as strings. This class does not resolve them to
        /// groups, and a null one is left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string affineHostGroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string antiAffineHostGroupName { get; set; }
    }
}
