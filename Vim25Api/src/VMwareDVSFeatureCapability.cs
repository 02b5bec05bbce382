/*
 * Reports which optional switch features are available, as a serializable record in the urn:vim25
 * namespace that extends DVSFeatureCapability. Five features are flagged by nullable booleans, and
 * each one has a ShouldSerialize method so the XML serializer writes the flag only when it is set.
 * Three more features are described by nested capability objects, which are omitted when null. As
 * a result, each flag has three distinguishable states in XML: no element, true, or false.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDVSFeatureCapability")]
    public partial class VMwareDVSFeatureCapability : Vim25Api.DVSFeatureCapability {
        
        private System.Nullable<bool> vspanSupportedField;

        private System.Nullable<bool> lldpSupportedField;

        /// <summary>
        /// This flag and ipfixCapability.ipfixSupported are separate fields, and nothing in this
        /// class keeps them in agreement. A reader may find one set and the other null.
        /// </summary>
        private System.Nullable<bool> ipfixSupportedField;

        private VMwareDvsIpfixCapability ipfixCapabilityField;

        private System.Nullable<bool> multicastSnoopingSupportedField;

        private VMwareDVSVspanCapability vspanCapabilityField;

        /// <summary>
        /// The three nested capability objects are plain references with no ShouldSerialize
        /// methods. A null reference produces no element.
        /// </summary>
        private VMwareDvsLacpCapability lacpCapabilityField;

        private System.Nullable<bool> nsxSupportedField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vspanSupported {
            get {
                return this.vspanSupportedField;
            }
            set {
                this.vspanSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> lldpSupported {
            get {
                return this.lldpSupportedField;
            }
            set {
                this.lldpSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ipfixSupported {
            get {
                return this.ipfixSupportedField;
            }
            set {
                this.ipfixSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VMwareDvsIpfixCapability ipfixCapability {
            get {
                return this.ipfixCapabilityField;
            }
            set {
                this.ipfixCapabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> multicastSnoopingSupported {
            get {
                return this.multicastSnoopingSupportedField;
            }
            set {
                this.multicastSnoopingSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VMwareDVSVspanCapability vspanCapability {
            get {
                return this.vspanCapabilityField;
            }
            set {
                this.vspanCapabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VMwareDvsLacpCapability lacpCapability {
            get {
                return this.lacpCapabilityField;
            }
            set {
                this.lacpCapabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nsxSupported {
            get {
                return this.nsxSupportedField;
            }
            set {
                this.nsxSupportedField = value;
            }
        }
        
        /// <summary>
        /// The XML serializer matches each ShouldSerialize method to its property by name and skips
        /// the element when the method returns false. For example, vspanSupported set to null
        /// writes nothing, while false writes a vspanSupported element containing false.
        /// </summary>
        public bool ShouldSerializevspanSupported() {
            return this.vspanSupported.HasValue;
        }
        
        public bool ShouldSerializelldpSupported() {
            return this.lldpSupported.HasValue;
        }
        
        public bool ShouldSerializeipfixSupported() {
            return this.ipfixSupported.HasValue;
        }
        
        public bool ShouldSerializemulticastSnoopingSupported() {
            return this.multicastSnoopingSupported.HasValue;
        }
        
        /// <summary>
        /// A new nullable flag needs its own method of this form; otherwise the serializer has no
        /// hook for leaving that flag out when it is null.
        /// </summary>
        public bool ShouldSerializensxSupported() {
            return this.nsxSupported.HasValue;
        }
    }
}
