/*
 * Holds the single returnval object of the QueryPerfProviderSummaryResponse root in urn:vim25.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPerfProviderSummaryResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPerfProviderSummaryResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPerfProviderSummaryResponse
    {
        /// <summary>
        /// Null when the reply omits it; IsRequired=false keeps DataContractSerializer from
        /// throwing on that absence.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PerfProviderSummary returnval { get; set; }
    }
}
