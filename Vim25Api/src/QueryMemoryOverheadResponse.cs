/*
 * Maps the QueryMemoryOverheadResponse root in urn:vim25 to one long, for both XmlSerializer and
 * DataContractSerializer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryMemoryOverheadResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryMemoryOverheadResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryMemoryOverheadResponse
    {
        /// <summary>
        /// A missing element leaves the default 0, and nothing records whether the value was
        /// actually sent.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public long returnval { get; set; }
    }
}
