/*
 * Holds IPFIX export settings: collector address and port, observation domain id, two flow
 * timeouts, a sampling rate and an internal-flows flag. The port and domain id are nullable, and
 * each has a ShouldSerialize method so XmlSerializer omits it while null; the three ints and the
 * bool are always written, as 0 or false when unset. No member is validated, so value ranges are
 * left to the receiver.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareIpfixConfig : DynamicData {
        
        /// <summary>
        /// The collector address is kept as a string, not parsed, so any text is accepted and
        /// serialized.
        /// </summary>
        private string collectorIpAddressField;
        
        private System.Nullable<int> collectorPortField;
        
        /// <summary>
        /// long rather than int, so values above int.MaxValue (2147483647) fit; for example
        /// 4294967295 is carried unchanged.
        /// </summary>
        private System.Nullable<long> observationDomainIdField;
        
        /// <summary>
        /// The timeouts and sampling rate are plain ints with no unit or range enforced here; a
        /// never-set value goes out as 0 because XmlSerializer always writes non-nullable members.
        /// </summary>
        private int activeFlowTimeoutField;
        
        private int idleFlowTimeoutField;
        
        private int samplingRateField;
        
        private bool internalFlowsOnlyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string collectorIpAddress {
            get {
                return this.collectorIpAddressField;
            }
            set {
                this.collectorIpAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> collectorPort {
            get {
                return this.collectorPortField;
            }
            set {
                this.collectorPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> observationDomainId {
            get {
                return this.observationDomainIdField;
            }
            set {
                this.observationDomainIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int activeFlowTimeout {
            get {
                return this.activeFlowTimeoutField;
            }
            set {
                this.activeFlowTimeoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int idleFlowTimeout {
            get {
                return this.idleFlowTimeoutField;
            }
            set {
                this.idleFlowTimeoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int samplingRate {
            get {
                return this.samplingRateField;
            }
            set {
                this.samplingRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool internalFlowsOnly {
            get {
                return this.internalFlowsOnlyField;
            }
            set {
                this.internalFlowsOnlyField = value;
            }
        }
        
        /// <summary>
        /// Returns false only for a null collectorPort, so the element is skipped; a port of 0 is
        /// not null and is still written.
        /// </summary>
        public bool ShouldSerializecollectorPort() {
            return collectorPort != null;
        }
        
        /// <summary>
        /// Same pairing for observationDomainId; because the test is for null only, 0 is written
        /// like any other value.
        /// </summary>
        public bool ShouldSerializeobservationDomainId() {
            return observationDomainId != null;
        }
    }
}
