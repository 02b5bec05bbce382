/*
 * Gives a section's address and an optional length, and writes the length only when it is set.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KernelModuleSectionInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public long address {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> length {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer matches this method by exact name to length. A null length writes no
        /// element, while a length of 0 still writes &lt;length&gt;0&lt;/length&gt;.
        /// </summary>
        public bool ShouldSerializelength() {
            return this.length.HasValue;
        }
    }
}
