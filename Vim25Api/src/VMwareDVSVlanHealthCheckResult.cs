/*
 * Extends HostMemberUplinkHealthCheckResult with two lists of VLAN ranges, trunked and untrunked,
 * and adds no logic.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSVlanHealthCheckResult : HostMemberUplinkHealthCheckResult {
        
        /// <summary>
        /// Each array is written as repeated sibling elements named trunkedVlan or untrunkedVlan
        /// with no wrapper, one range per element; a null array produces no element, and the two
        /// lists are not compared with each other here.
        /// </summary>
        private NumericRange[] trunkedVlanField;
        
        private NumericRange[] untrunkedVlanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("trunkedVlan")]
        public NumericRange[] trunkedVlan {
            get {
                return this.trunkedVlanField;
            }
            set {
                this.trunkedVlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("untrunkedVlan")]
        public NumericRange[] untrunkedVlan {
            get {
                return this.untrunkedVlanField;
            }
            set {
                this.untrunkedVlanField = value;
            }
        }
    }
}
