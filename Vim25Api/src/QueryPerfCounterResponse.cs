/*
 * Reads the QueryPerfCounterResponse root in urn:vim25, one array item per returnval element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPerfCounterResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPerfCounterResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPerfCounterResponse
    {
        /// <summary>
        /// Without a wrapper element the items sit directly under the root; an empty reply yields
        /// null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PerfCounterInfo[] returnval { get; set; }
    }
}
