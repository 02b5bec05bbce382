/*
 * Maps the QueryIPAllocationsResponse root in urn:vim25 to an array built from its repeated
 * returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryIPAllocationsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryIPAllocationsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryIPAllocationsResponse
    {
        /// <summary>
        /// Items keep the order the elements arrive in; an empty reply gives null rather than a
        /// zero-length array.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public IpPoolManagerIpAllocation[] returnval { get; set; }
    }
}
