/*
 * Returns the result of import spec creation: the ImportSpec itself, OvfFileItem entries
 * describing files, and separate warning and error arrays of LocalizedMethodFault. It extends
 * DynamicData and has no logic, since each property only stores its field.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfCreateImportSpecResult : DynamicData {
        
        private ImportSpec importSpecField;
        
        /// <summary>
        /// Each OvfFileItem is written as its own fileItem element; null or empty produces none.
        /// </summary>
        private OvfFileItem[] fileItemField;
        
        /// <summary>
        /// Warnings and errors live in different arrays, so one result can hold an importSpec
        /// together with warnings. Nothing here ties a null importSpec to a non-empty error array.
        /// </summary>
        private LocalizedMethodFault[] warningField;
        
        private LocalizedMethodFault[] errorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ImportSpec importSpec {
            get {
                return this.importSpecField;
            }
            set {
                this.importSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfFileItem[] fileItem {
            get {
                return this.fileItemField;
            }
            set {
                this.fileItemField = value;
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
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
