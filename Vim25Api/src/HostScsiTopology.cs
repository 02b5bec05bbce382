/*
 * Top of a three-level tree: this class holds HostScsiTopologyInterface entries, each of those
 * holds HostScsiTopologyTarget entries, and each target holds HostScsiTopologyLun entries.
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
    public class HostScsiTopology : DynamicData  {
        
        /// <summary>
        /// Written as repeated adapter elements with no wrapper.
        /// </summary>
        private HostScsiTopologyInterface[] adapterField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiTopologyInterface[] adapter {
            get {
                return this.adapterField;
            }
            set {
                this.adapterField = value;
            }
        }
    }
}
