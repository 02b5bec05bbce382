/*
 * Carries one ProfileExecuteResult object as returnval in a urn:vim25 response; an absent
 * returnval element leaves the property null after reading.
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
    public class ExecuteHostProfileResponse
    {
        [DataMember]
        [XmlElement]
        public ProfileExecuteResult returnval { get; set; }
    }
}
