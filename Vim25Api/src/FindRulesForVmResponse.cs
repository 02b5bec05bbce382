/*
 * Carries ClusterRuleInfo items as returnval, each written as its own returnval element; null or
 * empty arrays write no elements.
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
    public class FindRulesForVmResponse
    {
        [DataMember]
        [XmlElement]
        public ClusterRuleInfo[] returnval { get; set; }
    }
}
