/*
 * Leaf of the topology tree: a key, an integer lun number and a scsiLun string, held in
 * HostScsiTopologyTarget.lun.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostScsiTopologyLun : DynamicData  {
        
        /// <summary>
        /// Stored as given; no uniqueness among sibling entries is checked.
        /// </summary>
        private string keyField;
        
        /// <summary>
        /// A plain int that is always written, as 0 when unset.
        /// </summary>
        private int lunField;
        
        /// <summary>
        /// A string, not an object of type ScsiLun; nothing here looks up the object it refers to.
        /// </summary>
        private string scsiLunField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lun {
            get {
                return this.lunField;
            }
            set {
                this.lunField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string scsiLun {
            get {
                return this.scsiLunField;
            }
            set {
                this.scsiLunField = value;
            }
        }
    }
}
