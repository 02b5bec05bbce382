/*
 * Names one status transition, from startState to finalState, plus whether it repeats, as a
 * serializable urn:vim25 data object that AlarmTriggeringAction.transitionSpecs holds. The
 * properties only store values, and nothing checks that the two states differ.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmTriggeringActionTransitionSpec : DynamicData {
        
        /// <summary>
        /// Both state fields are enum-typed and always written; an unset one holds the enum's zero
        /// value.
        /// </summary>
        private ManagedEntityStatus startStateField;
        
        private ManagedEntityStatus finalStateField;
        
        /// <summary>
        /// repeats has no unset state, so false is written when it was never assigned.
        /// </summary>
        private bool repeatsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityStatus startState {
            get {
                return this.startStateField;
            }
            set {
                this.startStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityStatus finalState {
            get {
                return this.finalStateField;
            }
            set {
                this.finalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool repeats {
            get {
                return this.repeatsField;
            }
            set {
                this.repeatsField = value;
            }
        }
    }
}
