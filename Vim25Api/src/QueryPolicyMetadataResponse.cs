/*
 * Reads the QueryPolicyMetadataResponse root in urn:vim25, collecting its returnval elements into
 * an array.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPolicyMetadataResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPolicyMetadataResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPolicyMetadataResponse
    {
        /// <summary>
        /// Bare repeated elements, not a wrapped list; if the reply has none, the property is left
        /// null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ProfilePolicyMetadata[] returnval { get; set; }
    }
}
