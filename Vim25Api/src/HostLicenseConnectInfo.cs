/*
 * Bundles three independent parts in one message: a LicenseManagerLicenseInfo, a
 * LicenseManagerEvaluationInfo and a HostLicensableResourceInfo. Each part is a reference that may
 * be null, and XmlSerializer leaves out a null part because no XmlElement attribute here sets
 * IsNullable.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLicenseConnectInfo : DynamicData {
        
        private LicenseManagerLicenseInfo licenseField;
        
        private LicenseManagerEvaluationInfo evaluationField;
        
        private HostLicensableResourceInfo resourceField;
        
        [DataMember]
        [XmlElement]
        public LicenseManagerLicenseInfo license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public LicenseManagerEvaluationInfo evaluation {
            get {
                return this.evaluationField;
            }
            set {
                this.evaluationField = value;
            }
        }
        
        /// <summary>
        /// This is the HostLicensableResourceInfo wrapper, so its content is the KeyAnyValue array
        /// held in that type's resource member.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostLicensableResourceInfo resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
    }
}
