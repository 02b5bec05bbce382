/*
 * Maps the QueryUnownedFilesResponse root in urn:vim25 to a string array, one entry per returnval
 * element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryUnownedFilesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryUnownedFilesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryUnownedFilesResponse
    {
        /// <summary>
        /// Strings stay in arrival order; no elements means null, an empty element an empty string.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string[] returnval { get; set; }
    }
}
