/*
 * Describes one license: a key, an edition key, a name, a total count, an optional used count, a
 * cost unit, and two open-ended lists of KeyAnyValue properties and KeyValue labels.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseManagerLicenseInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseKey {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string editionKey {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        /// <summary>
        /// total is a plain int and is always written, as 0 when unset, whereas used is nullable
        /// and emitted only when set.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int total {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> used {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string costUnit {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyAnyValue[] properties {
            get;
            set;
        }
        
        /// <summary>
        /// labels and properties each serialize as repeated elements, one per entry, with no
        /// wrapper.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyValue[] labels {
            get;
            set;
        }
        
        /// <summary>
        /// A null used omits the element, and a used of 0 writes &lt;used&gt;0&lt;/used&gt;.
        /// Nothing compares used with total.
        /// </summary>
        public bool ShouldSerializeused() {
            return this.used.HasValue;
        }
    }
}
