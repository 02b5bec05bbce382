/*
 * Deserializes the QueryIoFilterInfoResponse root in urn:vim25 into an array, one item per
 * returnval element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryIoFilterInfoResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryIoFilterInfoResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryIoFilterInfoResponse
    {
        /// <summary>
        /// Changing the element name in only one attribute would make that serializer miss the data
        /// and leave null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ClusterIoFilterInfo[] returnval { get; set; }
    }
}
