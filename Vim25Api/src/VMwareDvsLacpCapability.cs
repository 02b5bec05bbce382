/*
 * Records LACP support on a switch as two nullable flags on a DynamicData record. Each flag is
 * written to XML only when it has a value.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDvsLacpCapability")]
    public partial class VMwareDvsLacpCapability : Vim25Api.DynamicData {
        
        private System.Nullable<bool> lacpSupportedField;

        /// <summary>
        /// Nothing here links multiLacpGroupSupported to lacpSupported. Each one can be true, false
        /// or null independently of the other.
        /// </summary>
        private System.Nullable<bool> multiLacpGroupSupportedField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> lacpSupported {
            get {
                return this.lacpSupportedField;
            }
            set {
                this.lacpSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> multiLacpGroupSupported {
            get {
                return this.multiLacpGroupSupportedField;
            }
            set {
                this.multiLacpGroupSupportedField = value;
            }
        }
        
        /// <summary>
        /// HasValue, not the flag's value, decides whether the element is written. lacpSupported
        /// set to false still produces a false element, while null produces none.
        /// </summary>
        public bool ShouldSerializelacpSupported() {
            return this.lacpSupported.HasValue;
        }
        
        public bool ShouldSerializemultiLacpGroupSupported() {
            return this.multiLacpGroupSupported.HasValue;
        }
    }
}
