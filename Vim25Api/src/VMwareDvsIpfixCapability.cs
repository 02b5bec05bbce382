/*
 * Describes which flow-export options a switch supports, as three nullable flags on a DynamicData
 * record in the urn:vim25 namespace. Each flag has a matching ShouldSerialize method, so the XML
 * serializer writes the flag when it holds true or false and leaves it out when it is null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDvsIpfixCapability")]
    public partial class VMwareDvsIpfixCapability : Vim25Api.DynamicData {
        
        private System.Nullable<bool> ipfixSupportedField;

        private System.Nullable<bool> ipv6ForIpfixSupportedField;

        private System.Nullable<bool> observationDomainIdSupportedField;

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
        public System.Nullable<bool> ipv6ForIpfixSupported {
            get {
                return this.ipv6ForIpfixSupportedField;
            }
            set {
                this.ipv6ForIpfixSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> observationDomainIdSupported {
            get {
                return this.observationDomainIdSupportedField;
            }
            set {
                this.observationDomainIdSupportedField = value;
            }
        }
        
        /// <summary>
        /// The method returns HasValue, not the flag itself, so a false value is still written.
        /// Only null is skipped.
        /// </summary>
        public bool ShouldSerializeipfixSupported() {
            return this.ipfixSupported.HasValue;
        }
        
        /// <summary>
        /// These method names must match the property names exactly, because the XML serializer
        /// finds them through the ShouldSerialize-plus-property-name pattern.
        /// </summary>
        public bool ShouldSerializeipv6ForIpfixSupported() {
            return this.ipv6ForIpfixSupported.HasValue;
        }
        
        public bool ShouldSerializeobservationDomainIdSupported() {
            return this.observationDomainIdSupported.HasValue;
        }
    }
}
