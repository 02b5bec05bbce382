/*
 * Change record for one managed object. It holds an ObjectUpdateKind, the object reference, the
 * property changes as a PropertyChange array and the missing properties as a MissingProperty
 * array. Arrays are written as repeated elements without a wrapper, and null references are
 * omitted.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ObjectUpdate : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ObjectUpdateKind kind {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference obj {
            get;
            set;
        }

        /// <summary>
        /// Each PropertyChange becomes its own changeSet element; a null array emits none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PropertyChange[] changeSet {
            get;
            set;
        }

        /// <summary>
        /// Same repeated-element layout as changeSet.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public MissingProperty[] missingSet {
            get;
            set;
        }
    }
}
