/*
 * Middle level between HostScsiTopology and its targets: a key, an adapter string and an array of
 * HostScsiTopologyTarget entries.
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
    public class HostScsiTopologyInterface : DynamicData  {
        
        private string keyField;
        
        /// <summary>
        /// Here adapter is a single string, while HostScsiTopology.adapter is an array of this
        /// class, so the same element name carries different types at the two levels.
        /// </summary>
        private string adapterField;
        
        /// <summary>
        /// One target element per entry, with no wrapper; null or empty writes none.
        /// </summary>
        private HostScsiTopologyTarget[] targetField;
        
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
        public string adapter {
            get {
                return this.adapterField;
            }
            set {
                this.adapterField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiTopologyTarget[] target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
}
