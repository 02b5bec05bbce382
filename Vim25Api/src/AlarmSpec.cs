/*
 * Holds the settable description of an alarm as a plain data object that both XmlSerializer and
 * DataContractSerializer map to the urn:vim25 XML shape. Each property only reads or writes its
 * backing field with no checks, so null strings and null nested objects pass through as given. The
 * one piece of logic, ShouldSerializeactionFrequency, decides whether the optional action
 * frequency is written at all.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    /// <summary>
    /// XmlInclude registers AlarmInfo, so a property declared as AlarmSpec can carry an AlarmInfo
    /// instance, and XmlSerializer writes and reads it with an xsi:type marker instead of rejecting
    /// the derived type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmInfo))]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmSpec : DynamicData {
        
        private string nameField;
        
        private string systemNameField;
        
        private string descriptionField;
        
        /// <summary>
        /// A plain bool has no unset state, so XmlSerializer always writes an element for it, false
        /// when never assigned, unlike actionFrequency, which can be left out.
        /// </summary>
        private bool enabledField;
        
        private AlarmExpression expressionField;
        
        private AlarmAction actionField;
        
        /// <summary>
        /// Nullable so that "not given" differs from 0; ShouldSerializeactionFrequency keeps a null
        /// value off the wire.
        /// </summary>
        private System.Nullable<int> actionFrequencyField;
        
        private AlarmSetting settingField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string systemName {
            get {
                return this.systemNameField;
            }
            set {
                this.systemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmExpression expression {
            get {
                return this.expressionField;
            }
            set {
                this.expressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? actionFrequency {
            get {
                return this.actionFrequencyField;
            }
            set {
                this.actionFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmSetting setting {
            get {
                return this.settingField;
            }
            set {
                this.settingField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the exact property
        /// name, and omits the actionFrequency element when it returns false: null writes nothing,
        /// while 0 writes an element holding 0. Renaming the property without renaming this method
        /// silently stops the check.
        /// </summary>
        public bool ShouldSerializeactionFrequency() {
            return actionFrequency != null;
        }
    }
}
