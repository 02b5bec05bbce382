/*
 * Reports a CPU compatibility result during OVF import, as an OvfImport subtype serialized in the
 * urn:vim25 namespace. It names a register and a level and carries two register values: the one
 * found and the one wanted.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfCpuCompatibility : OvfImport {
        
        private string registerNameField;
        
        /// <summary>
        /// An int always written by XmlSerializer, since it has no nullable form or ShouldSerialize
        /// method; a value never set goes out as 0.
        /// </summary>
        private int levelField;
        
        /// <summary>
        /// Both register values are strings, so their format is whatever the producer writes. This
        /// class does no parsing or comparison of them.
        /// </summary>
        private string registerValueField;
        
        private string desiredRegisterValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string registerName {
            get {
                return this.registerNameField;
            }
            set {
                this.registerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string registerValue {
            get {
                return this.registerValueField;
            }
            set {
                this.registerValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string desiredRegisterValue {
            get {
                return this.desiredRegisterValueField;
            }
            set {
                this.desiredRegisterValueField = value;
            }
        }
    }
}
