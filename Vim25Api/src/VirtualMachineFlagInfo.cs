/*
 * Holds a virtual machine's flag settings, mostly as nullable bools plus several strings. Each
 * nullable bool has a matching ShouldSerialize method, so XmlSerializer writes only the flags that
 * were set, and a partly filled object carries just those values. The string members have no such
 * method and are left out when null. DataContractSerializer does not consult the ShouldSerialize
 * methods.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFlagInfo : DynamicData {
        
        /// <summary>
        /// Nullable so that three states exist: null leaves the element out, while true and false
        /// are written explicitly. For example, disableAcceleration = false still emits the element
        /// with false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? disableAcceleration {
            get;
            set;
        }
        
        /// <summary>
        /// Returns true exactly when the flag holds a value, so resetting the flag to null drops it
        /// from the next XmlSerializer output. The same pattern repeats for every nullable flag
        /// below.
        /// </summary>
        public bool ShouldSerializedisableAcceleration() {
            return this.disableAcceleration.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enableLogging {
            get;
            set;
        }
        
        /// <summary>
        /// These methods stay public, parameterless and bool-returning because XmlSerializer
        /// discovers them by reflection. A changed signature or misspelled name means the flag is
        /// no longer skipped when null.
        /// </summary>
        public bool ShouldSerializeenableLogging() {
            return this.enableLogging.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? useToe {
            get;
            set;
        }
        
        public bool ShouldSerializeuseToe() {
            return this.useToe.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? runWithDebugInfo {
            get;
            set;
        }
        
        public bool ShouldSerializerunWithDebugInfo() {
            return this.runWithDebugInfo.HasValue;
        }
        
        /// <summary>
        /// monitorType and htSharing are free strings. Nothing here limits them to a fixed set of
        /// values, and a null one is left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string monitorType {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string htSharing {
            get;
            set;
        }
        
        /// <summary>
        /// snapshotDisabled and snapshotLocked are independent nullable flags, and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? snapshotDisabled {
            get;
            set;
        }
        
        public bool ShouldSerializesnapshotDisabled() {
            return this.snapshotDisabled.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? snapshotLocked {
            get;
            set;
        }
        
        public bool ShouldSerializesnapshotLocked() {
            return this.snapshotLocked.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? diskUuidEnabled {
            get;
            set;
        }
        
        public bool ShouldSerializediskUuidEnabled() {
            return this.diskUuidEnabled.HasValue;
        }
        
        /// <summary>
        /// XmlElement() is the same attribute as XmlElementAttribute() in short form. Both name the
        /// element after the property, here virtualMmuUsage.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string virtualMmuUsage {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string virtualExecUsage {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string snapshotPowerOffBehavior {
            get;
            set;
        }
        
        /// <summary>
        /// recordReplayEnabled follows the same rule: null is omitted, and true or false is
        /// written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? recordReplayEnabled {
            get;
            set;
        }
        
        public bool ShouldSerializerecordReplayEnabled() {
            return this.recordReplayEnabled.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string faultToleranceType {
            get;
            set;
        }
        
        /// <summary>
        /// Like every nullable flag here, cbrcCacheEnabled is written only when
        /// ShouldSerializecbrcCacheEnabled returns true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? cbrcCacheEnabled {
            get;
            set;
        }
        
        public bool ShouldSerializecbrcCacheEnabled() {
            return this.cbrcCacheEnabled.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? vvtdEnabled {
            get;
            set;
        }
        
        public bool ShouldSerializevvtdEnabled() {
            return this.vvtdEnabled.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? vbsEnabled {
            get;
            set;
        }
        
        public bool ShouldSerializevbsEnabled() {
            return this.vbsEnabled.HasValue;
        }
    }
}
