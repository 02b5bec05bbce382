/*
 * Identifies one switch three ways: by name, by UUID string and by ManagedObjectReference. It also
 * carries an optional networkReservationSupported flag. The identifiers are stored independently,
 * so nothing keeps them in agreement.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchInfo : DynamicData {
        
        private string switchNameField;
        
        private string switchUuidField;
        
        /// <summary>
        /// distributedVirtualSwitch is a reference and is omitted when null, which leaves only the
        /// string identifiers in the XML.
        /// </summary>
        private ManagedObjectReference distributedVirtualSwitchField;
        
        /// <summary>
        /// The flag is bool?, so it can be absent as well as true or false, matching the field of
        /// the same name in DistributedVirtualPortgroupInfo.
        /// </summary>
        private bool? networkReservationSupportedField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string switchName {
            get {
                return this.switchNameField;
            }
            set {
                this.switchNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference distributedVirtualSwitch {
            get {
                return this.distributedVirtualSwitchField;
            }
            set {
                this.distributedVirtualSwitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? networkReservationSupported {
            get {
                return this.networkReservationSupportedField;
            }
            set {
                this.networkReservationSupportedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer uses this to skip networkReservationSupported when it is null. A false
        /// value is still written, so absent and false stay distinct after a round trip.
        /// </summary>
        public bool ShouldSerializenetworkReservationSupported() {
            return networkReservationSupported.HasValue;
        }
    }
}
