/*
 * Holds a string returnval from a urn:vim25 response; a null string writes no element, and an
 * absent element reads as null.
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
    public class ExecuteSimpleCommandResponse
    {
        [DataMember]
        [XmlElement]
        public string returnval { get; set; }
    }
}
