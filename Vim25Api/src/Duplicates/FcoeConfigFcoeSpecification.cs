/*
 * Holds a set of settings for one physical NIC: the NIC name, an optional priorityClass, a source
 * MAC string and a list of FcoeConfigVlanRange items. All members map to XML elements in the
 * urn:vim25 namespace. priorityClass is the only optional value-type member, so it is the only one
 * with a ShouldSerialize method.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FcoeConfigFcoeSpecification : DynamicData
    {
        
        /// <summary>
        /// Because IsNullable is false, a null string produces no element, not an xsi:nil element.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string underlyingPnic
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement()]
        public System.Nullable<int> priorityClass
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer finds this method by its name and skips priorityClass whenever it returns
        /// false. For example, null writes nothing, and 3 writes
        /// &lt;priorityClass&gt;3&lt;/priorityClass&gt;.
        /// </summary>
        public bool ShouldSerializepriorityClass()
        {
            return this.priorityClass != null;
        }

        [DataMember]
        [XmlElement(IsNullable=false)]
        public string sourceMac
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each item is written as its own vlanRange element, with no wrapping element. A null
        /// array writes none.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public FcoeConfigVlanRange[] vlanRange
        {
            get;
            set;
        }
    }
}
