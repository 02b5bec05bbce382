/*
 * Returns two separate lists from one operation: references to port groups and
 * DistributedVirtualPortgroupProblem entries, each written as repeated elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualPortgroupNsxPortgroupOperationResult : DynamicData {
        
        /// <summary>
        /// Each reference becomes its own &lt;portgroups&gt; element with no wrapper. The two
        /// arrays are independent, so their lengths need not match, and index i in one says nothing
        /// about index i in the other.
        /// </summary>
        private ManagedObjectReference[] portgroupsField;
        
        private DistributedVirtualPortgroupProblem[] problemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("portgroups")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] portgroups {
            get {
                return this.portgroupsField;
            }
            set {
                this.portgroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("problems")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualPortgroupProblem[] problems {
            get {
                return this.problemsField;
            }
            set {
                this.problemsField = value;
            }
        }
    }
}
