/*
 * Gathers runtime values into one serializable object: connection and power state, standby and
 * maintenance settings, boot time, several nested status objects, a disk capacity figure and
 * crypto fields. It has no logic; each property wraps a private field. The optional values
 * inQuarantineMode, bootTime and hostMaxVirtualDiskCapacity are nullable, and each has a
 * ShouldSerialize method, so XmlSerializer leaves them out while they are null. networkRuntimeInfo
 * leads further down to HostRuntimeInfoNetStackInstanceRuntimeInfo entries.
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
    public class HostRuntimeInfo : DynamicData  {
        
        private HostSystemConnectionState connectionStateField;
        
        private HostSystemPowerState powerStateField;
        
        private string standbyModeField;

        /// <summary>
        /// inMaintenanceMode is a plain bool and is always written, while inQuarantineMode next to
        /// it is nullable and can be left out entirely.
        /// </summary>
        private bool inMaintenanceModeField;

        private bool? inQuarantineModeField;

        /// <summary>
        /// A non-nullable DateTime would always be written, as DateTime.MinValue when unset; the
        /// nullable form together with ShouldSerializebootTime omits it instead.
        /// </summary>
        private DateTime? bootTimeField;
        
        private HealthSystemRuntime healthSystemRuntimeField;
        
        private ClusterDasFdmHostState dasHostStateField;
        
        /// <summary>
        /// Each HostTpmDigestInfo is written as its own tpmPcrValues element, in array order, with
        /// no wrapper.
        /// </summary>
        private HostTpmDigestInfo[] tpmPcrValuesField;
        
        private VsanHostRuntimeInfo vsanRuntimeInfoField;
        
        private HostRuntimeInfoNetworkRuntimeInfo networkRuntimeInfoField;
        
        private HostVFlashManagerVFlashResourceRunTimeInfo vFlashResourceRuntimeInfoField;

        /// <summary>
        /// long? lets a value beyond int's range fit, and an absent value is omitted rather than
        /// written as 0.
        /// </summary>
        private long? hostMaxVirtualDiskCapacityField;

        private string cryptoStateField;
        
        /// <summary>
        /// Null leaves the cryptoKeyId element out; cryptoState beside it is a separate string that
        /// this class does not keep consistent with it.
        /// </summary>
        private CryptoKeyId cryptoKeyIdField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemConnectionState connectionState {
            get {
                return this.connectionStateField;
            }
            set {
                this.connectionStateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemPowerState powerState {
            get {
                return this.powerStateField;
            }
            set {
                this.powerStateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string standbyMode {
            get {
                return this.standbyModeField;
            }
            set {
                this.standbyModeField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool inMaintenanceMode {
            get {
                return this.inMaintenanceModeField;
            }
            set {
                this.inMaintenanceModeField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? inQuarantineMode {
            get {
                return this.inQuarantineModeField;
            }
            set {
                this.inQuarantineModeField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DateTime? bootTime {
            get {
                return this.bootTimeField;
            }
            set {
                this.bootTimeField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HealthSystemRuntime healthSystemRuntime {
            get {
                return this.healthSystemRuntimeField;
            }
            set {
                this.healthSystemRuntimeField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDasFdmHostState dasHostState {
            get {
                return this.dasHostStateField;
            }
            set {
                this.dasHostStateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTpmDigestInfo[] tpmPcrValues {
            get {
                return this.tpmPcrValuesField;
            }
            set {
                this.tpmPcrValuesField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostRuntimeInfo vsanRuntimeInfo {
            get {
                return this.vsanRuntimeInfoField;
            }
            set {
                this.vsanRuntimeInfoField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostRuntimeInfoNetworkRuntimeInfo networkRuntimeInfo {
            get {
                return this.networkRuntimeInfoField;
            }
            set {
                this.networkRuntimeInfoField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVFlashManagerVFlashResourceRunTimeInfo vFlashResourceRuntimeInfo {
            get {
                return this.vFlashResourceRuntimeInfoField;
            }
            set {
                this.vFlashResourceRuntimeInfoField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? hostMaxVirtualDiskCapacity {
            get {
                return this.hostMaxVirtualDiskCapacityField;
            }
            set {
                this.hostMaxVirtualDiskCapacityField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string cryptoState {
            get {
                return this.cryptoStateField;
            }
            set {
                this.cryptoStateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId cryptoKeyId {
            get {
                return this.cryptoKeyIdField;
            }
            set {
                this.cryptoKeyIdField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its exact name and calls it before writing
        /// inQuarantineMode; a false result, given for null, means no element.
        /// </summary>
        public bool ShouldSerializeinQuarantineMode()
        {
            return this.inQuarantineMode.HasValue;
        }
        /// <summary>
        /// With bootTime = null this returns false and no bootTime element is written; with any set
        /// DateTime it returns true and the value is written in XML date-time form.
        /// </summary>
        public bool ShouldSerializebootTime()
        {
            return this.bootTime.HasValue;
        }
        /// <summary>
        /// Same rule for the capacity: null skips the element, while a value such as 0 is still
        /// written because HasValue is true.
        /// </summary>
        public bool ShouldSerializehostMaxVirtualDiskCapacity()
        {
            return this.hostMaxVirtualDiskCapacity.HasValue;
        }
    }
}
