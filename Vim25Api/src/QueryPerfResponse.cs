/*
 * Maps the QueryPerfResponse root in urn:vim25 to an array typed by PerfEntityMetricBase, filled
 * from repeated returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPerfResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPerfResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPerfResponse
    {
        /// <summary>
        /// Stays null when no returnval elements arrive, so guard before indexing.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public PerfEntityMetricBase[] returnval { get; set; }
    }
}
