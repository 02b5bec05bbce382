/*
 * Reads the QueryPartitionCreateOptionsResponse root in urn:vim25 into an array, one entry per
 * returnval element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    /// <summary>
    /// Matching names on DataContract and XmlRoot let either serializer read the same reply.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QueryPartitionCreateOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPartitionCreateOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPartitionCreateOptionsResponse
    {
        /// <summary>
        /// Null when the reply lists no options.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostDiagnosticPartitionCreateOption[] returnval { get; set; }
    }
}
