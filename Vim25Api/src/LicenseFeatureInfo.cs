/*
 * Describes one licensed feature: key, name, description, cost unit, restriction and dependent
 * keys as strings, plus three optional values (state, edition and expiresOn). Each optional value
 * is a Nullable paired with a ShouldSerialize method, so XmlSerializer writes it only when it is
 * set. This lets a reader tell an absent value from a default one.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseFeatureInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string featureName {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string featureDescription {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<LicenseFeatureInfoState> state {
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
        public string sourceRestriction {
            get;
            set;
        }
        
        /// <summary>
        /// dependentKey becomes one dependentKey element per entry, with no wrapper.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string[] dependentKey {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<bool> edition {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<System.DateTime> expiresOn {
            get;
            set;
        }
        
        public bool ShouldSerializestate() {
            return this.state.HasValue;
        }
        
        /// <summary>
        /// A null edition writes no edition element, while an edition of false writes
        /// &lt;edition&gt;false&lt;/edition&gt;, so absence and false stay distinct on the wire.
        /// </summary>
        public bool ShouldSerializeedition() {
            return this.edition.HasValue;
        }
        
        /// <summary>
        /// expiresOn follows the same rule: when it is unset, no element is written, rather than
        /// DateTime.MinValue.
        /// </summary>
        public bool ShouldSerializeexpiresOn() {
            return this.expiresOn.HasValue;
        }
    }
}
