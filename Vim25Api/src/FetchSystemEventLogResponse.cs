/*
 * Holds an array of SystemEventInfo as returnval; XmlElement flattens it into repeated returnval
 * elements, one per item, without a wrapper.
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
    public class FetchSystemEventLogResponse
    {
        [DataMember]
        [XmlElement]
        public SystemEventInfo[] returnval { get; set; }
    }
}
