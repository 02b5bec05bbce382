/*
 * VimFault subtype that names a property string and an optional integer limit.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LimitExceeded : VimFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string property {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> limit {
            get;
            set;
        }
        
        /// <summary>
        /// A null limit omits the element, while a limit of 0 writes &lt;limit&gt;0&lt;/limit&gt;,
        /// so an unknown limit stays distinct from a zero one.
        /// </summary>
        public bool ShouldSerializelimit() {
            return this.limit.HasValue;
        }
    }
}
