/*
 * Wraps the single dasProtected flag as its own urn:vim25 DynamicData object, used by
 * VirtualMachineRuntimeInfo.dasVmProtection.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineRuntimeInfoDasProtectionState : DynamicData {
        
        /// <summary>
        /// A plain bool, so it is always written when the wrapper is present, and false is sent
        /// when it was never set.
        /// </summary>
        private bool dasProtectedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool dasProtected {
            get {
                return this.dasProtectedField;
            }
            set {
                this.dasProtectedField = value;
            }
        }
    }
}
