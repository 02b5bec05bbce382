using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryTargetCapabilitiesResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryTargetCapabilitiesResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryTargetCapabilitiesResponse
    {
        /// <summary>
        /// The capability object stays null when the reply omits returnval. The element is
        /// in urn:vim25, like the root.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostCapability returnval { get; set; }
    }
}
