/*
 * Carries one DatabaseSizeEstimate as returnval in a urn:vim25 response, with its fields laid out
 * by that type's own serialization attributes.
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
    public class EstimateDatabaseSizeResponse
    {
        [DataMember]
        [XmlElement]
        public DatabaseSizeEstimate returnval { get; set; }
    }
}
