/*
 * Holds the QueryObjectsOnPhysicalVsanDiskResponse root in urn:vim25, whose single returnval is
 * read as one string of element text.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryObjectsOnPhysicalVsanDiskResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryObjectsOnPhysicalVsanDiskResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryObjectsOnPhysicalVsanDiskResponse
    {
        /// <summary>
        /// Text is kept unparsed; a missing element gives null, an empty element gives an empty
        /// string.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
