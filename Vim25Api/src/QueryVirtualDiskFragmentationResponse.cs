/*
 * Holds the QueryVirtualDiskFragmentationResponse root in urn:vim25, whose returnval is one 32-bit
 * integer.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVirtualDiskFragmentationResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVirtualDiskFragmentationResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskFragmentationResponse
    {
        /// <summary>
        /// An absent returnval leaves 0, indistinguishable from a real 0; text that is not an int
        /// makes deserialization fail.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public int returnval { get; set; }
    }
}
