using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPartitionCreateDescResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPartitionCreateDescResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPartitionCreateDescResponse
    {
        /// <summary>
        /// A single optional description object. It is null when returnval is absent. Its
        /// element name must match the reply, or deserialization leaves it null without
        /// error.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostDiagnosticPartitionCreateDescription returnval { get; set; }
    }
}
