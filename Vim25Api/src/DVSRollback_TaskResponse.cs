/*
 * Response wrapper in the urn:vim25 namespace whose only content, returnval, is one
 * ManagedObjectReference written as a plain child element.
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
    public class DVSRollback_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
