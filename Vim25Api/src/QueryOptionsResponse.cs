/*
 * Maps the QueryOptionsResponse root in urn:vim25 to an array of option values from repeated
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
    [DataContract(Name = "QueryOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryOptionsResponse
    {
        /// <summary>
        /// Missing items leave the property null, so check it before reading its length.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public OptionValue[] returnval { get; set; }
    }
}
