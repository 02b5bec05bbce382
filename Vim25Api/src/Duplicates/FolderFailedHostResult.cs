/*
 * Describes one failed host in a batch folder result: a host name, a host reference, a
 * LocalizableMessage context and a LocalizedMethodFault. Every member is a reference type with
 * IsNullable false, so any member left null is simply not written.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderFailedHostResult : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string hostName
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference host
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public LocalizableMessage context
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public LocalizedMethodFault fault
        {
            get;
            set;
        }
    }
}
