/*
 * Returns the outcome of descriptor creation: the descriptor text, LocalizedMethodFault arrays for
 * errors and warnings, and the includeImageFiles flag. Serialization follows the same rules as
 * OvfCreateDescriptorParams, and ShouldSerializeincludeImageFiles keeps a null flag out of the
 * XML.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfCreateDescriptorResult : DynamicData {
        
        /// <summary>
        /// The descriptor is one string, so its XML content is escaped as text rather than nested
        /// as elements.
        /// </summary>
        private string ovfDescriptorField;
        
        /// <summary>
        /// Errors and warnings are kept in separate arrays. For each, null and empty both write no
        /// elements, so the XML cannot tell them apart.
        /// </summary>
        private LocalizedMethodFault[] errorField;
        
        private LocalizedMethodFault[] warningField;
        
        private System.Nullable<bool> includeImageFilesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ovfDescriptor {
            get {
                return this.ovfDescriptorField;
            }
            set {
                this.ovfDescriptorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> includeImageFiles {
            get {
                return this.includeImageFilesField;
            }
            set {
                this.includeImageFilesField = value;
            }
        }
        
        /// <summary>
        /// Returns HasValue, so null omits the element while true or false is written, matching the
        /// rule in the params type.
        /// </summary>
        public bool ShouldSerializeincludeImageFiles() {
            return this.includeImageFilesField.HasValue;
        }
    }
}
