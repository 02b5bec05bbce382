/*
 * Describes one device with strings for key, device, driver and description, plus three child
 * objects for backing, connection info and capability, all serialized in the urn:vim25 namespace
 * with no logic of their own. The backing is declared as the base HostRdmaDeviceBacking, which
 * XmlSerializer can also fill with the HostRdmaDevicePnicBacking subtype.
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
    public class HostRdmaDevice : DynamicData  {
        
        /// <summary>
        /// Kept as a plain string; nothing in this class ties it to the key of any other object.
        /// </summary>
        private string keyField;
        
        private string deviceField;
        
        private string driverField;
        
        private string descriptionField;
        
        /// <summary>
        /// Declared as the base type, but at runtime it may hold a HostRdmaDevicePnicBacking.
        /// XmlSerializer writes that subtype with an xsi:type attribute because the base class
        /// lists it through XmlInclude.
        /// </summary>
        private HostRdmaDeviceBacking backingField;
        
        /// <summary>
        /// Null leaves the connectionInfo element out; when present, its mtu and speedInMbps are
        /// always written because they are plain ints.
        /// </summary>
        private HostRdmaDeviceConnectionInfo connectionInfoField;
        
        /// <summary>
        /// When present, all three capability flags are written, as false if never set.
        /// </summary>
        private HostRdmaDeviceCapability capabilityField;
        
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
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostRdmaDeviceBacking backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostRdmaDeviceConnectionInfo connectionInfo {
            get {
                return this.connectionInfoField;
            }
            set {
                this.connectionInfoField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostRdmaDeviceCapability capability {
            get {
                return this.capabilityField;
            }
            set {
                this.capabilityField = value;
            }
        }
    }
}
