/*
 * Extends InheritablePolicy with two nested policy values, an enable flag as BoolPolicy and a mode
 * as StringPolicy.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareUplinkLacpPolicy : InheritablePolicy {
        
        /// <summary>
        /// Both are reference types, so either can be left null, and XmlSerializer then writes no
        /// element for it.
        /// </summary>
        private BoolPolicy enableField;
        
        private StringPolicy modeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StringPolicy mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
}
