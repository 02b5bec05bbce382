/*
 * Carries a single ManagedObjectReference as returnval in a urn:vim25 response, usable by both
 * XmlSerializer and DataContractSerializer through its attributes.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract]
    [XmlRoot(Namespace = "urn:vim25")]
    [XmlSerializerAssembly("VimServiceClient.XmlSerializers")]
    public class DVSManagerLookupDvPortGroupResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
