using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryHostProfileMetadataResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryHostProfileMetadataResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryHostProfileMetadataResponse
    {
        /// <summary>
        /// Each array item is read from its own repeated returnval element directly
        /// under the root, with no wrapper element; when no element arrives, the array stays null
        /// rather than empty.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public ProfileMetadata[] returnval { get; set; }
    }
}
