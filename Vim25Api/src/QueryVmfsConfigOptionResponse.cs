/*
 * Maps the QueryVmfsConfigOptionResponse root in urn:vim25 to an array of config options from
 * repeated returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVmfsConfigOptionResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVmfsConfigOptionResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVmfsConfigOptionResponse
    {
        /// <summary>
        /// No wrapper element; if the reply holds none, the property is null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public VmfsConfigOption[] returnval { get; set; }
    }
}
