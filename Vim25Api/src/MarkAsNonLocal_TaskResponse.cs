/*
 * Shapes a urn:vim25 root element around a ManagedObjectReference in returnval; the element name
 * comes from the property name, since XmlElementAttribute gives no explicit name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class MarkAsNonLocal_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
