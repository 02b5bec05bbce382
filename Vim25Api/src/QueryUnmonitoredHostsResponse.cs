/*
 * Reads the QueryUnmonitoredHostsResponse root in urn:vim25 into an array of object references.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryUnmonitoredHostsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryUnmonitoredHostsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryUnmonitoredHostsResponse
    {
        /// <summary>
        /// Each reference is its own returnval sibling with no container; none arriving leaves the
        /// array null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
