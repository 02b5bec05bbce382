/*
 * Groups a check time, a host reference, a status string and an array of AnswerFileStatusError
 * entries as a serializable urn:vim25 object. Its properties store values without checks, and
 * nothing ties the status text to whether the error array is empty.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileStatusResult : DynamicData {
        
        /// <summary>
        /// Non-nullable, so DateTime.MinValue is written when the time was never set.
        /// </summary>
        private System.DateTime checkedTimeField;
        
        private ManagedObjectReference hostField;
        
        private string statusField;
        
        private AnswerFileStatusError[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime checkedTime {
            get {
                return this.checkedTimeField;
            }
            set {
                this.checkedTimeField = value;
            }
        }
        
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
        /// status is free text rather than an enum, so any string is accepted and no value is
        /// checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// Each entry becomes a repeated error element with no wrapper, and a null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("error")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnswerFileStatusError[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
