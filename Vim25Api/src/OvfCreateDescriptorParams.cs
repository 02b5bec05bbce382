/*
 * Collects the inputs for building an OVF descriptor: the files to list, a name and description,
 * whether to include image files, export option strings and a snapshot reference. It extends
 * DynamicData and is serialized in the urn:vim25 namespace. includeImageFiles is the only nullable
 * value type, and ShouldSerializeincludeImageFiles decides whether XmlSerializer writes it.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfCreateDescriptorParams : DynamicData {
        
        /// <summary>
        /// Each OvfFile becomes its own ovfFiles element in array order; null or empty produces
        /// none.
        /// </summary>
        private OvfFile[] ovfFilesField;
        
        private string nameField;
        
        private string descriptionField;
        
        /// <summary>
        /// Nullable, so three states survive serialization: true, false and not set.
        /// </summary>
        private System.Nullable<bool> includeImageFilesField;
        
        private string[] exportOptionField;
        
        private ManagedObjectReference snapshotField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfFile[] ovfFiles {
            get {
                return this.ovfFilesField;
            }
            set {
                this.ovfFilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        /// Written as repeated exportOption elements, one per string, with no wrapper element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("exportOption")]
        public string[] exportOption {
            get {
                return this.exportOptionField;
            }
            set {
                this.exportOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the ShouldSerialize-plus-property-name convention, so
        /// renaming the property without renaming this method stops it from being consulted.
        /// Example: null gives HasValue false, and no element is written; false gives HasValue
        /// true, and an element holding false is written.
        /// </summary>
        public bool ShouldSerializeincludeImageFiles() {
            return this.includeImageFilesField.HasValue;
        }
    }
}
