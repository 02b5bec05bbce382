/*
 * Carries an uplink MTU health-check outcome as a plain data object that XmlSerializer and
 * DataContractSerializer read and write under the urn:vim25 type namespace. It adds a mismatch
 * flag and two lists of numeric ranges to what HostMemberUplinkHealthCheckResult holds, and it
 * runs no logic of its own.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSMtuHealthCheckResult : HostMemberUplinkHealthCheckResult {
        
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so XmlSerializer always writes it, as false
        /// when it was never set.
        /// </summary>
        private bool mtuMismatchField;
        
        /// <summary>
        /// SerializableAttribute makes runtime serialization use private field names such as this
        /// one, so renaming a field changes that format even when the property keeps its name.
        /// </summary>
        private NumericRange[] vlanSupportSwitchMtuField;
        
        private NumericRange[] vlanNotSupportSwitchMtuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool mtuMismatch {
            get {
                return this.mtuMismatchField;
            }
            set {
                this.mtuMismatchField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes each NumericRange as its own sibling vlanSupportSwitchMtu
        /// element with no wrapper; a null array writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vlanSupportSwitchMtu")]
        public NumericRange[] vlanSupportSwitchMtu {
            get {
                return this.vlanSupportSwitchMtuField;
            }
            set {
                this.vlanSupportSwitchMtuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vlanNotSupportSwitchMtu")]
        public NumericRange[] vlanNotSupportSwitchMtu {
            get {
                return this.vlanNotSupportSwitchMtuField;
            }
            set {
                this.vlanNotSupportSwitchMtuField = value;
            }
        }
    }
}
