/*
 * Carries ManagedObjectReference items as returnval, one returnval element per item directly under
 * the urn:vim25 root; null or empty writes none.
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
    public class FindAllByIpResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
