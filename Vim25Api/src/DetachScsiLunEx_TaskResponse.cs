/*
 * Wraps one ManagedObjectReference in returnval for a urn:vim25 XML response, using serializers
 * pregenerated in VimServiceClient.XmlSerializers rather than built at runtime.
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
    public class DetachScsiLunEx_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
