/*
 * Describes an alarm action together with the status transitions that fire it, as a serializable
 * subtype of AlarmAction. It keeps two ways of naming transitions side by side: an array of
 * transition specs and four fixed bool flags, one per colour change. The code does not link the
 * two or check one against the other.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmTriggeringAction : AlarmAction {
        
        /// <summary>
        /// The nested Action object is stored exactly as given, and the setter accepts null.
        /// </summary>
        private Action actionField;
        
        private AlarmTriggeringActionTransitionSpec[] transitionSpecsField;
        
        private bool green2yellowField;
        
        private bool yellow2redField;
        
        private bool red2yellowField;
        
        private bool yellow2greenField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Action action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <summary>
        /// An XmlElement with an explicit name writes each array item as its own repeated
        /// transitionSpecs element with no wrapping element; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("transitionSpecs")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmTriggeringActionTransitionSpec[] transitionSpecs {
            get {
                return this.transitionSpecsField;
            }
            set {
                this.transitionSpecsField = value;
            }
        }
        
        /// <summary>
        /// The four flags are plain bools with no ShouldSerialize method, so all four are always
        /// written, false when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool green2yellow {
            get {
                return this.green2yellowField;
            }
            set {
                this.green2yellowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool yellow2red {
            get {
                return this.yellow2redField;
            }
            set {
                this.yellow2redField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool red2yellow {
            get {
                return this.red2yellowField;
            }
            set {
                this.red2yellowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool yellow2green {
            get {
                return this.yellow2greenField;
            }
            set {
                this.yellow2greenField = value;
            }
        }
    }
}
