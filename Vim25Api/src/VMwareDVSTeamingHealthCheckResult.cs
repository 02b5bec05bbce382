/*
 * Extends HostMemberHealthCheckResult with a single teaming status string.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSTeamingHealthCheckResult : HostMemberHealthCheckResult {
        
        /// <summary>
        /// The status is free text with no check on its value; XmlSerializer omits the element when
        /// it is null.
        /// </summary>
        private string teamingStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string teamingStatus {
            get {
                return this.teamingStatusField;
            }
            set {
                this.teamingStatusField = value;
            }
        }
    }
}
