using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryResourceConfigOptionResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryResourceConfigOptionResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryResourceConfigOptionResponse
    {
        /// <summary>
        /// The optional config option object is null when returnval is absent. Both serializer
        /// mappings expect the same element name, so they must change together.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ResourceConfigOption returnval { get; set; }
    }
}
