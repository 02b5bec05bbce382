/*
 * Extends VmEvent with old and new node and port WWN lists, so a receiver can compare the values
 * before and after a change.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmWwnChangedEvent : VmEvent {
        
        /// <summary>
        /// Four independent long arrays: an old list and its new counterpart need not have equal
        /// lengths, and nothing here ties index i in one to index i in another.
        /// </summary>
        private long[] oldNodeWwnsField;
        
        private long[] oldPortWwnsField;
        
        /// <summary>
        /// Each array writes as repeated elements named after its property; newPortWwns holding two
        /// numbers yields two newPortWwns elements, and a null array yields none.
        /// </summary>
        private long[] newNodeWwnsField;
        
        private long[] newPortWwnsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("oldNodeWwns")]
        public long[] oldNodeWwns {
            get {
                return this.oldNodeWwnsField;
            }
            set {
                this.oldNodeWwnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("oldPortWwns")]
        public long[] oldPortWwns {
            get {
                return this.oldPortWwnsField;
            }
            set {
                this.oldPortWwnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("newNodeWwns")]
        public long[] newNodeWwns {
            get {
                return this.newNodeWwnsField;
            }
            set {
                this.newNodeWwnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("newPortWwns")]
        public long[] newPortWwns {
            get {
                return this.newPortWwnsField;
            }
            set {
                this.newPortWwnsField = value;
            }
        }
    }
}
