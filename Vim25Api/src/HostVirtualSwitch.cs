/*
 * Holds two strings, two int counts, an optional int, two string arrays and a
 * HostVirtualSwitchSpec as one serializable object for the urn:vim25 XML namespace. numPorts and
 * mtu each exist both here and in the nested spec as separate fields. Nothing copies or compares
 * them, so the two copies can disagree. Only mtu has a ShouldSerialize method, which makes it the
 * only value member that can be left out of the XML.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitch : DynamicData {
        
        private string nameField;
        
        private string keyField;
        
        /// <summary>
        /// These are plain ints, always written. Nothing checks that numPortsAvailable is at most
        /// numPorts, so for example 8 available out of 4 serializes unchanged.
        /// </summary>
        private int numPortsField;
        
        private int numPortsAvailableField;
        
        /// <summary>
        /// This is int?, paired with ShouldSerializemtu below, so an unset value leaves no mtu
        /// element.
        /// </summary>
        private int? mtuField;
        
        /// <summary>
        /// portgroup and pnic are flattened into repeated elements, one per string. A null array
        /// and an empty array both write nothing.
        /// </summary>
        private string[] portgroupField;
        
        private string[] pnicField;
        
        private HostVirtualSwitchSpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPortsAvailable {
            get {
                return this.numPortsAvailableField;
            }
            set {
                this.numPortsAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] pnic {
            get {
                return this.pnicField;
            }
            set {
                this.pnicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualSwitchSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        /// <summary>
        /// Returns false only when mtu is null, so any set value, even 0, is written.
        /// </summary>
        public bool ShouldSerializemtu() {
            return this.mtuField != null;
        }
    }
}
