/*
 * Holds one HostVffsVolume object as returnval in a urn:vim25 response, laid out by that type's
 * own serialization attributes.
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
    public class FormatVffsResponse
    {
        [DataMember]
        [XmlElement]
        public HostVffsVolume returnval { get; set; }
    }
}
