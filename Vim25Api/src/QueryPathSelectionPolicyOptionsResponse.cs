using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryPathSelectionPolicyOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryPathSelectionPolicyOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryPathSelectionPolicyOptionsResponse
    {
        /// <summary>
        /// Policy options arrive as repeated returnval elements. Changing this to a
        /// wrapped array would stop existing replies from matching, and every
        /// item would be dropped.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostPathSelectionPolicyOption[] returnval { get; set; }
    }
}
