/*
 * Holds one target of a HostScsiTopologyInterface: a key, an integer target number, its
 * HostScsiTopologyLun entries and a HostTargetTransport.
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
    public class HostScsiTopologyTarget : DynamicData  {
        
        private string keyField;
        
        /// <summary>
        /// A plain int that is always written, as 0 when unset.
        /// </summary>
        private int targetField;
        
        /// <summary>
        /// Written as repeated lun elements with no wrapper, in array order; null or empty writes
        /// none.
        /// </summary>
        private HostScsiTopologyLun[] lunField;
        
        /// <summary>
        /// Declared as the base HostTargetTransport, so subtypes such as HostRdmaTargetTransport or
        /// HostSerialAttachedTargetTransport can be stored here. XmlSerializer writes a subtype
        /// only if that type is made known to it, for example through XmlInclude.
        /// </summary>
        private HostTargetTransport transportField;
        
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
        public int target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiTopologyLun[] lun {
            get {
                return this.lunField;
            }
            set {
                this.lunField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTargetTransport transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
    }
}
