/*
 * Holds one private-VLAN mapping as two integer VLAN ids and a type string, serialized as
 * urn:vim25 XML or as a data contract.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSPvlanMapEntry : DynamicData {
        
        /// <summary>
        /// Both ids are plain ints without ShouldSerialize methods, so XmlSerializer always writes
        /// them; an entry whose ids were never set goes out with 0 for each instead of omitting
        /// them.
        /// </summary>
        private int primaryVlanIdField;
        
        private int secondaryVlanIdField;
        
        /// <summary>
        /// pvlanType is an unchecked string; null leaves the element out.
        /// </summary>
        private string pvlanTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int primaryVlanId {
            get {
                return this.primaryVlanIdField;
            }
            set {
                this.primaryVlanIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int secondaryVlanId {
            get {
                return this.secondaryVlanIdField;
            }
            set {
                this.secondaryVlanIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pvlanType {
            get {
                return this.pvlanTypeField;
            }
            set {
                this.pvlanTypeField = value;
            }
        }
    }
}
