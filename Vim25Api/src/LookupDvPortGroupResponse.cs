/*
 * Maps a urn:vim25 root element around a single ManagedObjectReference in returnval, which stays
 * null when the XML has no returnval child.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LookupDvPortGroupResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
