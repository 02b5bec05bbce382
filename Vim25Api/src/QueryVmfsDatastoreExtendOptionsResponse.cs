/*
 * Maps the QueryVmfsDatastoreExtendOptionsResponse root in urn:vim25 to an array gathered from
 * repeated returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVmfsDatastoreExtendOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVmfsDatastoreExtendOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVmfsDatastoreExtendOptionsResponse
    {
        /// <summary>
        /// Items bind without a wrapper in arrival order; an empty reply gives null, so check
        /// before iterating.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VmfsDatastoreOption[] returnval { get; set; }
    }
}
