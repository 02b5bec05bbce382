/*
 * A ResourceInUse fault that holds VirtualDiskId items. Each item is written as its own disk
 * element, and a null array writes none.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FilterInUse : ResourceInUse
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public VirtualDiskId[] disk
        {
            get;
            set;
        }
    }
}
