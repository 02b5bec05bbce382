/*
 * Holds the single returnval of the QueryIORMConfigOptionResponse root in urn:vim25, with
 * XmlSerializer and DataContractSerializer mappings kept on the same names.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryIORMConfigOptionResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryIORMConfigOptionResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryIORMConfigOptionResponse
    {
        /// <summary>
        /// Null when absent; with IsNullable=false, a null value is left out when serialized.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public StorageIORMConfigOption returnval { get; set; }
    }
}
