/*
 * Maps the QuerySystemUsersResponse root in urn:vim25 to a string array from repeated returnval
 * elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QuerySystemUsersResponse", Namespace = "urn:vim25")]
    [XmlRoot("QuerySystemUsersResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QuerySystemUsersResponse
    {
        /// <summary>
        /// One string per element in the order received; with no elements the array stays null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string[] returnval { get; set; }
    }
}
