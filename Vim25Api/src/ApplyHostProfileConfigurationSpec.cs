/*
 * A ProfileExecuteResult subtype that adds a host reference, a string array, a message array, two
 * optional reboot flags and a fault, all serialized in the urn:vim25 namespace. The two nullable
 * flags each have a ShouldSerialize method, so XmlSerializer omits them when they are null.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ApplyHostProfileConfigurationSpec : ProfileExecuteResult {
        
        private ManagedObjectReference hostField;
        
        private string[] taskListRequirementField;
        
        private LocalizableMessage[] taskDescriptionField;
        
        private System.Nullable<bool> rebootStatelessField;
        
        private System.Nullable<bool> rebootHostField;
        
        private LocalizedMethodFault faultDataField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <summary>
        /// Both arrays serialize as repeated elements named taskListRequirement and taskDescription
        /// with no wrapper, and the code does not require them to have matching lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("taskListRequirement")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] taskListRequirement {
            get {
                return this.taskListRequirementField;
            }
            set {
                this.taskListRequirementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("taskDescription")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage[] taskDescription {
            get {
                return this.taskDescriptionField;
            }
            set {
                this.taskDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Nullable so that a flag can be left unstated: null keeps the element off the wire, while
        /// false writes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? rebootStateless {
            get {
                return this.rebootStatelessField;
            }
            set {
                this.rebootStatelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? rebootHost {
            get {
                return this.rebootHostField;
            }
            set {
                this.rebootHostField = value;
            }
        }
        
        /// <summary>
        /// faultData holds one LocalizedMethodFault reference, and XmlSerializer omits it when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault faultData {
            get {
                return this.faultDataField;
            }
            set {
                this.faultDataField = value;
            }
        }

        /// <summary>
        /// Returns false only for null, so rebootStateless is omitted in that case and written for
        /// both true and false. The name must stay ShouldSerialize plus the exact property name for
        /// XmlSerializer to find it.
        /// </summary>
        public bool ShouldSerializerebootStateless() {
            return rebootStateless != null;
        }

        /// <summary>
        /// The same rule applies to rebootHost, and the DataContract path calls neither method.
        /// </summary>
        public bool ShouldSerializerebootHost() {
            return rebootHost != null;
        }
    }
}
