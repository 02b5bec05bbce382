/*
 * Holds an array of ManagedObjectReference as returnval; XmlElement flattens it so each reference
 * appears as its own returnval element.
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
    public class FindAssociatedProfileResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
