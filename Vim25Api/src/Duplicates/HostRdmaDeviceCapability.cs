/*
 * Holds three boolean capability flags as a plain serializable object reached through
 * HostRdmaDevice.capability.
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
    public class HostRdmaDeviceCapability : DynamicData  {
        
        /// <summary>
        /// All three flags are non-nullable bool, so each is always written and an unset flag
        /// cannot be told apart from an explicit false: a new instance serializes as false, false,
        /// false.
        /// </summary>
        private bool roceV1CapableField;
        
        private bool roceV2CapableField;
        
        /// <summary>
        /// No XmlElement name is given, so the element is named iWarpCapable with exactly this
        /// casing.
        /// </summary>
        private bool iWarpCapableField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool roceV1Capable {
            get {
                return this.roceV1CapableField;
            }
            set {
                this.roceV1CapableField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool roceV2Capable {
            get {
                return this.roceV2CapableField;
            }
            set {
                this.roceV2CapableField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool iWarpCapable {
            get {
                return this.iWarpCapableField;
            }
            set {
                this.iWarpCapableField = value;
            }
        }
    }
}
