/*
 * Pairs a HostConnectSpec with an esxLicense string. Either member is omitted from the XML when it
 * is null, and neither value is checked here.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderNewHostSpec : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public HostConnectSpec hostCnxSpec
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string esxLicense
        {
            get;
            set;
        }
    }
}
