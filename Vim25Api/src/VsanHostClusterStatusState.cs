/*
 * Holds a state string and an optional completion estimate object, used as
 * VsanHostClusterStatus.nodeState.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VsanHostClusterStatusState : DynamicData {
        
        /// <summary>
        /// state is unchecked text.
        /// </summary>
        private string stateField;
        
        /// <summary>
        /// Nests a VsanHostClusterStatusStateCompletionEstimate; when it is null, XmlSerializer
        /// writes no completion element.
        /// </summary>
        private VsanHostClusterStatusStateCompletionEstimate completionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostClusterStatusStateCompletionEstimate completion {
            get {
                return this.completionField;
            }
            set {
                this.completionField = value;
            }
        }
    }
}
