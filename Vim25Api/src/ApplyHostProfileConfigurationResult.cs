/*
 * Records a start and a completion time, a host reference, a status string and an array of faults
 * as a serializable urn:vim25 data object. Every property is a bare field accessor, and the code
 * keeps no rule linking the times, the status and the faults, such as completeTime coming after
 * startTime.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ApplyHostProfileConfigurationResult : DynamicData {
        
        /// <summary>
        /// Both times are non-nullable DateTime values with no ShouldSerialize method, so each is
        /// always written, as DateTime.MinValue if unset.
        /// </summary>
        private System.DateTime startTimeField;
        
        private System.DateTime completeTimeField;
        
        private ManagedObjectReference hostField;
        
        private string statusField;
        
        private LocalizedMethodFault[] errorsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime completeTime {
            get {
                return this.completeTimeField;
            }
            set {
                this.completeTimeField = value;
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
        /// status is a plain string, so no set of allowed values is enforced here.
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
        /// Faults are written as repeated errors elements with no wrapper; a null or empty array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("errors")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
}
