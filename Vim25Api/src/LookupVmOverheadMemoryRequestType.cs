/*
 * Request body naming the target object together with a virtual machine reference and a host
 * reference, each serialized as a separate child element.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class LookupVmOverheadMemoryRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// vm and host are independent references. Either one left null is omitted from the XML
        /// output rather than sent as nil.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference vm { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference host { get; set; }
    }
}
