/*
 * Collects the outcome of one import as three independent arrays: switch references, port group
 * references and ImportOperationBulkFaultFaultOnImport entries.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerImportResult : DynamicData {
        
        /// <summary>
        /// An XmlElement without a name still flattens the array and uses the property name. Each
        /// reference therefore becomes a repeated &lt;distributedVirtualSwitch&gt; element, and the
        /// same holds for distributedVirtualPortgroup.
        /// </summary>
        private ManagedObjectReference[] distributedVirtualSwitchField;
        
        private ManagedObjectReference[] distributedVirtualPortgroupField;
        
        private ImportOperationBulkFaultFaultOnImport[] importFaultField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] distributedVirtualSwitch {
            get {
                return this.distributedVirtualSwitchField;
            }
            set {
                this.distributedVirtualSwitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] distributedVirtualPortgroup {
            get {
                return this.distributedVirtualPortgroupField;
            }
            set {
                this.distributedVirtualPortgroupField = value;
            }
        }
        
        /// <summary>
        /// importFault entries are not linked by index to either reference array, so the counts
        /// need not match, and a null array writes no importFault elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("importFault")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportOperationBulkFaultFaultOnImport[] importFault {
            get {
                return this.importFaultField;
            }
            set {
                this.importFaultField = value;
            }
        }
    }
}
