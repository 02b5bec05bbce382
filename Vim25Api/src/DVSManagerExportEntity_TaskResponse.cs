/*
 * Maps a urn:vim25 XML response to one ManagedObjectReference in returnval; XmlSerializer loads
 * its serializer code from the VimServiceClient.XmlSerializers assembly.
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
    public class DVSManagerExportEntity_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
