/*
 * Bundles a reference, a name string and a second reference for XML serialization under urn:vim25,
 * with each property written as an element named after it.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DeleteVirtualDiskRequestType
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datacenter { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one sets nothing, so all
        /// three properties begin null and are omitted until assigned.
        /// </summary>
        public DeleteVirtualDiskRequestType() {
        }
    }
}
