/*
 * Groups an array of HostUnresolvedVmfsExtent objects, two strings, an int and a nested
 * HostUnresolvedVmfsVolumeResolveStatus into one serializable object for the urn:vim25 XML
 * namespace. Nothing is validated or computed, so each property is a plain pass-through to its
 * field. Reference members that are null are left out of XmlSerializer output.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsVolume : DynamicData {
        
        private HostUnresolvedVmfsExtent[] extentField;
        
        private string vmfsLabelField;
        
        private string vmfsUuidField;
        
        /// <summary>
        /// This is a plain int, not int?, so it is written on every serialization. An instance
        /// whose count was never set sends 0 instead of leaving the element out.
        /// </summary>
        private int totalBlocksField;
        
        private HostUnresolvedVmfsVolumeResolveStatus resolveStatusField;
        
        /// <summary>
        /// Each extent becomes its own extent element. A null array and an empty array both
        /// serialize to no extent elements, so a reader of the XML cannot tell the two apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostUnresolvedVmfsExtent[] extent {
            get {
                return this.extentField;
            }
            set {
                this.extentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmfsLabel {
            get {
                return this.vmfsLabelField;
            }
            set {
                this.vmfsLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmfsUuid {
            get {
                return this.vmfsUuidField;
            }
            set {
                this.vmfsUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int totalBlocks {
            get {
                return this.totalBlocksField;
            }
            set {
                this.totalBlocksField = value;
            }
        }
        
        /// <summary>
        /// The nested status object is written as a child element when set. If it is left null, the
        /// element is left out entirely.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostUnresolvedVmfsVolumeResolveStatus resolveStatus {
            get {
                return this.resolveStatusField;
            }
            set {
                this.resolveStatusField = value;
            }
        }
    }
}
