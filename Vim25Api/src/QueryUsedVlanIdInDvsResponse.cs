/*
 * Reads the QueryUsedVlanIdInDvsResponse root in urn:vim25 into an int array, one number per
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
    [DataContract(Name = "QueryUsedVlanIdInDvsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryUsedVlanIdInDvsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryUsedVlanIdInDvsResponse
    {
        /// <summary>
        /// Element text must parse as an int or deserialization fails; no elements leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public int[] returnval { get; set; }
    }
}
