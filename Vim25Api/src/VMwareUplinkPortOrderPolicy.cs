/*
 * Extends InheritablePolicy with two string arrays, one for active and one for standby uplink
 * ports.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareUplinkPortOrderPolicy : InheritablePolicy {
        
        /// <summary>
        /// Each array is written as repeated activeUplinkPort or standbyUplinkPort elements in
        /// array order, so the order the caller sets is the order sent; the class does not compare
        /// the two lists.
        /// </summary>
        private string[] activeUplinkPortField;
        
        private string[] standbyUplinkPortField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("activeUplinkPort")]
        public string[] activeUplinkPort {
            get {
                return this.activeUplinkPortField;
            }
            set {
                this.activeUplinkPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("standbyUplinkPort")]
        public string[] standbyUplinkPort {
            get {
                return this.standbyUplinkPortField;
            }
            set {
                this.standbyUplinkPortField = value;
            }
        }
    }
}
