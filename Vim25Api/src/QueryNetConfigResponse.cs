/*
 * Maps the QueryNetConfigResponse root in urn:vim25 to a single returnval object.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    /// <summary>
    /// Root and member both sit in urn:vim25; a reply root in another namespace would not match
    /// this type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QueryNetConfigResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryNetConfigResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryNetConfigResponse
    {
        /// <summary>
        /// Null when absent.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VirtualNicManagerNetConfig returnval { get; set; }
    }
}
