/*
 * Reads the QueryProviderListResponse root in urn:vim25 into a string array, one entry per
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
    [DataContract(Name = "QueryProviderListResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryProviderListResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryProviderListResponse
    {
        /// <summary>
        /// Entries follow element order; none gives null, and an empty element yields an empty
        /// string entry.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string[] returnval { get; set; }
    }
}
