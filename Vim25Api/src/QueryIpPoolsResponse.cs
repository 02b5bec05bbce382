/*
 * Reads the QueryIpPoolsResponse root in urn:vim25, gathering each returnval element into one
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
    [DataContract(Name = "QueryIpPoolsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryIpPoolsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryIpPoolsResponse
    {
        /// <summary>
        /// No wrapper element surrounds the items; a reply with none of them leaves this null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public IpPool[] returnval { get; set; }
    }
}
