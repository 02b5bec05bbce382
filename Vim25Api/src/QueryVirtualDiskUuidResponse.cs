/*
 * Binds the QueryVirtualDiskUuidResponse root in urn:vim25 to a single string read from returnval.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVirtualDiskUuidResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVirtualDiskUuidResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskUuidResponse
    {
        /// <summary>
        /// The text is kept as sent, with no parsing or validation; a missing element leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
