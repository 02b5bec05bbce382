/*
 * Reads the QueryHostsWithAttachedLunResponse root in urn:vim25 into an array of object
 * references, under both XmlSerializer and DataContractSerializer mappings.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryHostsWithAttachedLunResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryHostsWithAttachedLunResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryHostsWithAttachedLunResponse
    {
        /// <summary>
        /// Each reference is a bare returnval sibling with no wrapper; none present leaves null,
        /// not empty.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
