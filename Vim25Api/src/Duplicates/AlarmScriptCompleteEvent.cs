/*
 * An AlarmEvent subtype that adds an entity argument and a script string, serialized in the
 * urn:vim25 namespace.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmScriptCompleteEvent : AlarmEvent {
        
        /// <summary>
        /// entity is stored as given, and a null value leaves its element out.
        /// </summary>
        private ManagedEntityEventArgument entityField;
        
        private string scriptField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityEventArgument entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        /// <summary>
        /// script is stored as plain text: nothing here runs, parses or checks it, and a null value
        /// is left out when written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string script {
            get {
                return this.scriptField;
            }
            set {
                this.scriptField = value;
            }
        }
    }
}
