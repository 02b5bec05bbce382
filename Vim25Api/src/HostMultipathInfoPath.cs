/*
 * Describes one entry of HostMultipathInfoLogicalUnit.path. It holds key, name, adapter and lun
 * strings, two state strings (pathState and state), an optional isWorkingPath flag and a
 * HostTargetTransport. Only isWorkingPath has a ShouldSerialize method. Every other member is a
 * reference and is omitted from the XML when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfoPath : DynamicData {
        
        private string keyField;
        
        private string nameField;
        
        /// <summary>
        /// pathState and state are two independent strings; this class keeps no rule tying one to
        /// the other.
        /// </summary>
        private string pathStateField;
        
        private string stateField;
        
        /// <summary>
        /// This is nullable so that an unreported flag stays distinct from false.
        /// ShouldSerializeisWorkingPath leaves a null value out of the XML.
        /// </summary>
        private bool? isWorkingPathField;
        
        /// <summary>
        /// adapter and lun are plain strings, not references to other objects, so matching them to
        /// an adapter or to a HostMultipathInfoLogicalUnit is left to the caller.
        /// </summary>
        private string adapterField;
        
        private string lunField;
        
        /// <summary>
        /// If a subclass of HostTargetTransport is assigned here, XmlSerializer can write it only
        /// when that subtype is registered, for example through XmlInclude.
        /// </summary>
        private HostTargetTransport transportField;
        
        [DataMember]
        [XmlElement]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string pathState {
            get {
                return this.pathStateField;
            }
            set {
                this.pathStateField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool? isWorkingPath {
            get {
                return this.isWorkingPathField;
            }
            set {
                this.isWorkingPathField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string adapter {
            get {
                return this.adapterField;
            }
            set {
                this.adapterField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string lun {
            get {
                return this.lunField;
            }
            set {
                this.lunField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostTargetTransport transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        /// <summary>
        /// The name is ShouldSerialize plus the exact property name, which is how XmlSerializer
        /// finds it. Renaming the property alone silently stops null from being omitted.
        /// </summary>
        public bool ShouldSerializeisWorkingPath() {
            return this.isWorkingPath.HasValue;
        }
    }
}
