/*
 * Binds the QueryPerfCompositeResponse root in urn:vim25 to one returnval object, mapped for both
 * XmlSerializer and DataContractSerializer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPerfCompositeResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPerfCompositeResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPerfCompositeResponse
    {
        /// <summary>
        /// Null when absent; a null value is skipped on write rather than emitted as xsi:nil.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PerfCompositeMetric returnval { get; set; }
    }
}
