/*
 * Maps the urn:vim25 returnval element to one ManagedObjectReference; the pregenerated
 * VimServiceClient.XmlSerializers assembly supplies the XmlSerializer code for this type.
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
    public class ExportAnswerFile_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
