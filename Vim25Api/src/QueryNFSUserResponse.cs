/*
 * Binds the QueryNFSUserResponse root in urn:vim25 to one optional returnval object under both
 * serializers.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryNFSUserResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryNFSUserResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryNFSUserResponse
    {
        /// <summary>
        /// Null when returnval is missing; IsRequired=false lets DataContractSerializer accept that
        /// without an exception.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public HostNasVolumeUserInfo returnval { get; set; }
    }
}
