/*
 * Describes one service entry as a key, a label, three status flags, an array of ruleset strings,
 * a policy string and a HostServiceSourcePackage, with no logic of its own;
 * HostServiceInfo.service holds an array of these.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostService : DynamicData  {
        
        private string keyField;
        
        private string labelField;
        
        /// <summary>
        /// The three flags required, uninstallable and running are plain bools, so each is always
        /// written and reads false when unset.
        /// </summary>
        private bool requiredField;
        
        private bool uninstallableField;
        
        private bool runningField;
        
        /// <summary>
        /// Each ruleset string becomes its own ruleset element with no wrapper; null or empty
        /// writes none.
        /// </summary>
        private string[] rulesetField;
        
        /// <summary>
        /// A free string; this class does not limit it to any set of values or tie it to
        /// HostServiceConfig.startupPolicy.
        /// </summary>
        private string policyField;
        
        /// <summary>
        /// Null leaves the sourcePackage element out.
        /// </summary>
        private HostServiceSourcePackage sourcePackageField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <summary>
        /// The @ prefix only escapes the identifier, since required is a C# contextual keyword. The
        /// @ is not part of the name, so the XML element and the data member are both named
        /// required.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool @required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool uninstallable {
            get {
                return this.uninstallableField;
            }
            set {
                this.uninstallableField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool running {
            get {
                return this.runningField;
            }
            set {
                this.runningField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ruleset {
            get {
                return this.rulesetField;
            }
            set {
                this.rulesetField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostServiceSourcePackage sourcePackage {
            get {
                return this.sourcePackageField;
            }
            set {
                this.sourcePackageField = value;
            }
        }
    }
}
