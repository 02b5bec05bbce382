/*
 * Extends DistributedVirtualSwitchHostMemberBacking with a list of
 * DistributedVirtualSwitchHostMemberPnicSpec entries.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberPnicBacking : DistributedVirtualSwitchHostMemberBacking {
        
        /// <summary>
        /// pnicSpec is flattened into repeated &lt;pnicSpec&gt; elements, one per entry; the array
        /// is stored as given, and duplicates are not filtered.
        /// </summary>
        private DistributedVirtualSwitchHostMemberPnicSpec[] pnicSpecField;
        
        [System.Xml.Serialization.XmlElementAttribute("pnicSpec")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberPnicSpec[] pnicSpec {
            get {
                return this.pnicSpecField;
            }
            set {
                this.pnicSpecField = value;
            }
        }
    }
}
