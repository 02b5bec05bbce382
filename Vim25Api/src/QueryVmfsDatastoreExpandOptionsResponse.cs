/*
 * Reads the QueryVmfsDatastoreExpandOptionsResponse root in urn:vim25 into an array, one entry per
 * returnval element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVmfsDatastoreExpandOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVmfsDatastoreExpandOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVmfsDatastoreExpandOptionsResponse
    {
        /// <summary>
        /// Same item type as the create and extend replies; only the root name tells them apart,
        /// and none present leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VmfsDatastoreOption[] returnval { get; set; }
    }
}
