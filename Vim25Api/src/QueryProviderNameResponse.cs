/*
 * Binds the QueryProviderNameResponse root in urn:vim25 to one string from returnval.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    /// <summary>
    /// XmlSerializerAssembly names VimServiceClient.XmlSerializers as the source of prebuilt
    /// serializer code for this type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QueryProviderNameResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryProviderNameResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryProviderNameResponse
    {
        /// <summary>
        /// Null when absent.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string returnval { get; set; }
    }
}
