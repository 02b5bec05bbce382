using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryStorageArrayTypePolicyOptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryStorageArrayTypePolicyOptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryStorageArrayTypePolicyOptionsResponse
    {
        /// <summary>
        /// Policy options map from repeated returnval siblings directly under the
        /// urn:vim25 root. None present leaves null.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostStorageArrayTypePolicyOption[] returnval { get; set; }
    }
}
