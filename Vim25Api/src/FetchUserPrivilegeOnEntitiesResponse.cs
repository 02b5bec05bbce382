/*
 * Carries UserPrivilegeResult items as returnval in a urn:vim25 response, each as a sibling
 * returnval element; null or empty writes none.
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
    public class FetchUserPrivilegeOnEntitiesResponse
    {
        [DataMember]
        [XmlElement]
        public UserPrivilegeResult[] returnval { get; set; }
    }
}
