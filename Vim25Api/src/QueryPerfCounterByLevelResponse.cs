/*
 * Maps the QueryPerfCounterByLevelResponse root in urn:vim25 to an array gathered from repeated
 * returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPerfCounterByLevelResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPerfCounterByLevelResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPerfCounterByLevelResponse
    {
        /// <summary>
        /// Items keep arrival order and none leaves null; null items are skipped, not written as
        /// nil, when serializing.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PerfCounterInfo[] returnval { get; set; }
    }
}
