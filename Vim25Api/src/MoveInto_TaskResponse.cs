/*
 * Holds the ManagedObjectReference read from the returnval child of a urn:vim25 root element,
 * which stays null when the XML carries no such child.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class MoveInto_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
