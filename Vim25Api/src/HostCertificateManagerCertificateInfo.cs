/*
 * Carries one certificate's issuer, subject, status and validity dates as plain settable
 * properties for XML serialization in the urn:vim25 namespace and for data contract serialization.
 * The two dates are nullable, and each is paired with a ShouldSerialize method, so XmlSerializer
 * writes a date element only when that date holds a value.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCertificateManagerCertificateInfo : DynamicData {
        
        private string issuerField;
        
        /// <summary>
        /// Null means absent. Leaving it null instead of storing a sentinel such as
        /// DateTime.MinValue lets the element be dropped from the XML, and it reads back as null.
        /// </summary>
        private System.Nullable<System.DateTime> notBeforeField;
        
        private System.Nullable<System.DateTime> notAfterField;
        
        private string subjectField;
        
        private string statusField;
        
        [DataMember]
        [XmlElement]
        public string issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<System.DateTime> notBefore {
            get {
                return this.notBeforeField;
            }
            set {
                this.notBeforeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<System.DateTime> notAfter {
            get {
                return this.notAfterField;
            }
            set {
                this.notAfterField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the property name, and
        /// skips notBefore when it returns false. Renaming the property without renaming this
        /// method silently breaks the pairing.
        /// </summary>
        public bool ShouldSerializenotBefore() {
            return notBefore.HasValue;
        }
        
        /// <summary>
        /// Same pairing for notAfter. For example, notBefore set with notAfter null writes only a
        /// notBefore element.
        /// </summary>
        public bool ShouldSerializenotAfter() {
            return notAfter.HasValue;
        }
    }
}
