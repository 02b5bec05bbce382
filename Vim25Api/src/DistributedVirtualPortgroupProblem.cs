/*
 * Pairs a logicalSwitchUuid string with a LocalizedMethodFault for it;
 * DistributedVirtualPortgroupNsxPortgroupOperationResult carries these in its problems array.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualPortgroupProblem : DynamicData {
        
        /// <summary>
        /// Both members are references and are omitted from the XML when null, so a problem entry
        /// can arrive with either part missing; check each for null before use.
        /// </summary>
        private string logicalSwitchUuidField;
        
        private LocalizedMethodFault faultField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string logicalSwitchUuid {
            get {
                return this.logicalSwitchUuidField;
            }
            set {
                this.logicalSwitchUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
}
