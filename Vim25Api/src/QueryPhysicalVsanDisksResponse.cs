/*
 * Binds the QueryPhysicalVsanDisksResponse root in urn:vim25 to one string read from returnval.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPhysicalVsanDisksResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPhysicalVsanDisksResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPhysicalVsanDisksResponse
    {
        /// <summary>
        /// Content is kept as raw text; absence gives null, an empty element the empty string.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
