/*
 * Holds the QueryMemoryOverheadExResponse root in urn:vim25, whose returnval is a single 64-bit
 * integer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryMemoryOverheadExResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryMemoryOverheadExResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryMemoryOverheadExResponse
    {
        /// <summary>
        /// Being a value type, an absent returnval leaves 0, which cannot be told apart from a sent
        /// 0.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public long returnval { get; set; }
    }
}
