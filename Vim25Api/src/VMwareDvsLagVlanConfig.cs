/*
 * Holds the VLAN id ranges for a link-aggregation group as an array of NumericRange.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDvsLagVlanConfig : DynamicData {
        
        /// <summary>
        /// Written as one vlanId element per range with no wrapper; null writes none.
        /// </summary>
        private NumericRange[] vlanIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vlanId")]
        public NumericRange[] vlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }
    }
}
