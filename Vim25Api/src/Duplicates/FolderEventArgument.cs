/*
 * An EntityEventArgument that adds a folder reference. The reference is omitted from the XML when
 * it is null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderEventArgument : EntityEventArgument
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference folder
        {
            get;
            set;
        }
    }
}
