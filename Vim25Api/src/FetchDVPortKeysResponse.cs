/*
 * Holds returnval as a string array written as repeated returnval elements with no wrapper; null
 * or empty arrays write none.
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
    public class FetchDVPortKeysResponse
    {
        [DataMember]
        [XmlElement]
        public string[] returnval { get; set; }
    }
}
