/*
 * Maps the QueryProductLockerLocationResponse root in urn:vim25 to a single string taken from
 * returnval.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryProductLockerLocationResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryProductLockerLocationResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryProductLockerLocationResponse
    {
        /// <summary>
        /// Null when the element is absent; IsNullable=false means a null is left out on write
        /// instead of sent as nil.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
