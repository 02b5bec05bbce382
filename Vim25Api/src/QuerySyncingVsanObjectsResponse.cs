/*
 * Holds the QuerySyncingVsanObjectsResponse root in urn:vim25, whose returnval is kept as a single
 * string.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QuerySyncingVsanObjectsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QuerySyncingVsanObjectsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QuerySyncingVsanObjectsResponse
    {
        /// <summary>
        /// The element's text is stored raw; a missing element leaves null, an empty one an empty
        /// string.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
