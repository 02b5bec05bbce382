/*
 * Holds filter criteria, a status array and two type strings, as a serializable urn:vim25 data
 * object; nothing here applies the filter.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmFilterSpec : DynamicData {
        
        private ManagedEntityStatus[] statusField;
        
        private string typeEntityField;
        
        private string typeTriggerField;
        
        /// <summary>
        /// Statuses are written as repeated status elements with no wrapper, keeping duplicates and
        /// the order given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("status")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityStatus[] status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// typeEntity and typeTrigger are plain strings, so no allowed values are enforced, and a
        /// null value leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string typeEntity {
            get {
                return this.typeEntityField;
            }
            set {
                this.typeEntityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string typeTrigger {
            get {
                return this.typeTriggerField;
            }
            set {
                this.typeTriggerField = value;
            }
        }
    }
}
