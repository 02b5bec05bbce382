/*
 * Reads the QueryNetworkHintResponse root in urn:vim25, collecting returnval elements into an
 * array.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryNetworkHintResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryNetworkHintResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryNetworkHintResponse
    {
        /// <summary>
        /// Each item comes from its own returnval element with no wrapper; if none arrive, the
        /// array is null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PhysicalNicHintInfo[] returnval { get; set; }
    }
}
