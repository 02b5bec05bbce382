using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryVirtualDiskGeometryResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryVirtualDiskGeometryResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskGeometryResponse
    {
        /// <summary>
        /// The geometry object is null when returnval is absent. Its element name must
        /// match the reply, or the value is dropped without an error.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostDiskDimensionsChs returnval { get; set; }
    }
}
