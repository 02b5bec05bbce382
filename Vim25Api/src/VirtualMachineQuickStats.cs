/*
 * Holds one virtual machine's usage, entitlement, memory, fault-tolerance and uptime figures as a
 * urn:vim25 DynamicData object. All but one value is a nullable struct paired with a
 * ShouldSerialize method, so XmlSerializer writes only the figures that have been set, and a
 * reader can tell an absent figure from a zero. guestHeartbeatStatus is the exception: it is a
 * plain enum and is always written. The class does no arithmetic and checks no ranges; it only
 * stores and returns what callers or the deserializer put in.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineQuickStats : DynamicData {
        
        /// <summary>
        /// An int?, so the largest storable value is 2,147,483,647. Negative values are not
        /// rejected.
        /// </summary>
        private System.Nullable<int> overallCpuUsageField;
        
        /// <summary>
        /// Set independently of overallCpuUsage; the class keeps no relation between the two.
        /// </summary>
        private System.Nullable<int> overallCpuDemandField;
        
        /// <summary>
        /// Null and 0 differ on the wire: 0 is written as an element, while null is skipped by its
        /// ShouldSerialize method.
        /// </summary>
        private System.Nullable<int> overallCpuReadinessField;
        
        /// <summary>
        /// Separate from hostMemoryUsage, and the class never derives one from the other.
        /// </summary>
        private System.Nullable<int> guestMemoryUsageField;
        
        /// <summary>
        /// Has the same int range as guestMemoryUsage. A figure above 2,147,483,647 cannot be held
        /// here, unlike compressedMemory and ssdSwappedMemory, which use long.
        /// </summary>
        private System.Nullable<int> hostMemoryUsageField;
        
        /// <summary>
        /// The only non-nullable member. It has no ShouldSerialize method and is always written, so
        /// an object that never set it sends default(ManagedEntityStatus).
        /// </summary>
        private ManagedEntityStatus guestHeartbeatStatusField;
        
        /// <summary>
        /// Distributed and static entitlements are separate fields for CPU and memory, four in all.
        /// Each is optional and each is written only when set.
        /// </summary>
        private System.Nullable<int> distributedCpuEntitlementField;
        
        /// <summary>
        /// Independent of staticMemoryEntitlement; nothing here reconciles the two.
        /// </summary>
        private System.Nullable<int> distributedMemoryEntitlementField;
        
        /// <summary>
        /// A static figure is stored as given and is not compared with distributedCpuEntitlement.
        /// </summary>
        private System.Nullable<int> staticCpuEntitlementField;
        
        private System.Nullable<int> staticMemoryEntitlementField;
        
        /// <summary>
        /// grantedMemory, privateMemory, sharedMemory, swappedMemory and balloonedMemory are stored
        /// side by side. The class does not check that they add up to any total.
        /// </summary>
        private System.Nullable<int> grantedMemoryField;
        
        /// <summary>
        /// privateMemory and sharedMemory are separate nullable values, so either can be set while
        /// the other stays null.
        /// </summary>
        private System.Nullable<int> privateMemoryField;
        
        private System.Nullable<int> sharedMemoryField;
        
        /// <summary>
        /// An int?, unlike ssdSwappedMemory, which is a long, so the two swap figures have
        /// different maximums.
        /// </summary>
        private System.Nullable<int> swappedMemoryField;
        
        /// <summary>
        /// balloonedMemory is optional like its neighbours and is never defaulted by the class.
        /// </summary>
        private System.Nullable<int> balloonedMemoryField;
        
        /// <summary>
        /// An overhead figure kept apart from the guest and host usage values above.
        /// </summary>
        private System.Nullable<int> consumedOverheadMemoryField;
        
        /// <summary>
        /// Held as an int?, so bandwidth figures above 2,147,483,647 cannot be represented.
        /// </summary>
        private System.Nullable<int> ftLogBandwidthField;
        
        /// <summary>
        /// ftSecondaryLatency, ftLogBandwidth and ftLatencyStatus are each optional on their own,
        /// so an object may carry any subset of them.
        /// </summary>
        private System.Nullable<int> ftSecondaryLatencyField;
        
        /// <summary>
        /// Nullable, unlike guestHeartbeatStatus, so a missing status is skipped instead of being
        /// written as default(ManagedEntityStatus).
        /// </summary>
        private System.Nullable<ManagedEntityStatus> ftLatencyStatusField;
        
        /// <summary>
        /// A long?, so values above int's 2,147,483,647 fit. For example, 3,000,000,000 is accepted
        /// here but would not fit in an int field.
        /// </summary>
        private System.Nullable<long> compressedMemoryField;
        
        /// <summary>
        /// An int? count of seconds, which bounds the stored uptime at 2,147,483,647 seconds,
        /// roughly 68 years. The value is stored as given, never computed from a start time here.
        /// </summary>
        private System.Nullable<int> uptimeSecondsField;
        
        /// <summary>
        /// A long? like compressedMemory. A value of 5,000,000,000 fits here but not in
        /// swappedMemory.
        /// </summary>
        private System.Nullable<long> ssdSwappedMemoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> overallCpuUsage {
            get {
                // Returns the field directly; reading a property never triggers any computation.
                return this.overallCpuUsageField;
            }
            set {
                // Assigning null clears the figure and makes ShouldSerializeoverallCpuUsage return
                // false, which drops the element on the next write.
                this.overallCpuUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> overallCpuDemand {
            get {
                return this.overallCpuDemandField;
            }
            set {
                this.overallCpuDemandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> overallCpuReadiness {
            get {
                return this.overallCpuReadinessField;
            }
            set {
                this.overallCpuReadinessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> guestMemoryUsage {
            get {
                return this.guestMemoryUsageField;
            }
            set {
                this.guestMemoryUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> hostMemoryUsage {
            get {
                return this.hostMemoryUsageField;
            }
            set {
                this.hostMemoryUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedEntityStatus guestHeartbeatStatus {
            get {
                return this.guestHeartbeatStatusField;
            }
            set {
                this.guestHeartbeatStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> distributedCpuEntitlement {
            get {
                return this.distributedCpuEntitlementField;
            }
            set {
                this.distributedCpuEntitlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> distributedMemoryEntitlement {
            get {
                return this.distributedMemoryEntitlementField;
            }
            set {
                this.distributedMemoryEntitlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> staticCpuEntitlement {
            get {
                return this.staticCpuEntitlementField;
            }
            set {
                this.staticCpuEntitlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> staticMemoryEntitlement {
            get {
                return this.staticMemoryEntitlementField;
            }
            set {
                this.staticMemoryEntitlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> grantedMemory {
            get {
                return this.grantedMemoryField;
            }
            set {
                this.grantedMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> privateMemory {
            get {
                return this.privateMemoryField;
            }
            set {
                this.privateMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> sharedMemory {
            get {
                return this.sharedMemoryField;
            }
            set {
                this.sharedMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> swappedMemory {
            get {
                return this.swappedMemoryField;
            }
            set {
                this.swappedMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> balloonedMemory {
            get {
                return this.balloonedMemoryField;
            }
            set {
                this.balloonedMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> consumedOverheadMemory {
            get {
                return this.consumedOverheadMemoryField;
            }
            set {
                this.consumedOverheadMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ftLogBandwidth {
            get {
                return this.ftLogBandwidthField;
            }
            set {
                this.ftLogBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ftSecondaryLatency {
            get {
                return this.ftSecondaryLatencyField;
            }
            set {
                this.ftSecondaryLatencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ManagedEntityStatus> ftLatencyStatus {
            get {
                return this.ftLatencyStatusField;
            }
            set {
                this.ftLatencyStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> compressedMemory {
            get {
                return this.compressedMemoryField;
            }
            set {
                this.compressedMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> uptimeSeconds {
            get {
                return this.uptimeSecondsField;
            }
            set {
                this.uptimeSecondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ssdSwappedMemory {
            get {
                return this.ssdSwappedMemoryField;
            }
            set {
                this.ssdSwappedMemoryField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls each ShouldSerialize method by name before writing the matching
        /// element. True comes only from HasValue, so 0, negative and maximum values are all
        /// written.
        /// </summary>
        public bool ShouldSerializeoverallCpuUsage() {
            return overallCpuUsage.HasValue;
        }

        public bool ShouldSerializeoverallCpuDemand() {
            return overallCpuDemand.HasValue;
        }

        public bool ShouldSerializeoverallCpuReadiness() {
            return overallCpuReadiness.HasValue;
        }

        public bool ShouldSerializeguestMemoryUsage() {
            return guestMemoryUsage.HasValue;
        }

        public bool ShouldSerializehostMemoryUsage() {
            // A stored 0 returns true here, so a zero reading is still sent.
            return hostMemoryUsage.HasValue;
        }

        public bool ShouldSerializedistributedCpuEntitlement() {
            return distributedCpuEntitlement.HasValue;
        }

        public bool ShouldSerializedistributedMemoryEntitlement() {
            return distributedMemoryEntitlement.HasValue;
        }

        /// <summary>
        /// Each entitlement has its own check, so one can be sent while the other three are
        /// omitted.
        /// </summary>
        public bool ShouldSerializestaticCpuEntitlement() {
            return staticCpuEntitlement.HasValue;
        }

        public bool ShouldSerializestaticMemoryEntitlement() {
            return staticMemoryEntitlement.HasValue;
        }

        public bool ShouldSerializegrantedMemory() {
            return grantedMemory.HasValue;
        }

        public bool ShouldSerializeprivateMemory() {
            return privateMemory.HasValue;
        }

        public bool ShouldSerializesharedMemory() {
            return sharedMemory.HasValue;
        }

        public bool ShouldSerializeswappedMemory() {
            return swappedMemory.HasValue;
        }

        /// <summary>
        /// Returns false only for null, and the serializer then writes no balloonedMemory element
        /// at all.
        /// </summary>
        public bool ShouldSerializeballoonedMemory() {
            return balloonedMemory.HasValue;
        }

        public bool ShouldSerializeconsumedOverheadMemory() {
            return consumedOverheadMemory.HasValue;
        }

        public bool ShouldSerializeftLogBandwidth() {
            return ftLogBandwidth.HasValue;
        }

        public bool ShouldSerializeftSecondaryLatency() {
            return ftSecondaryLatency.HasValue;
        }

        /// <summary>
        /// Checks the nullable enum. guestHeartbeatStatus has no such method of its own.
        /// </summary>
        public bool ShouldSerializeftLatencyStatus() {
            return ftLatencyStatus.HasValue;
        }

        /// <summary>
        /// Applies the same HasValue test to a long? value; its size plays no part.
        /// </summary>
        public bool ShouldSerializecompressedMemory() {
            return compressedMemory.HasValue;
        }

        /// <summary>
        /// Renaming uptimeSeconds would require renaming this method too, since the serializer
        /// matches the two by exact name, case included.
        /// </summary>
        public bool ShouldSerializeuptimeSeconds() {
            return uptimeSeconds.HasValue;
        }

        /// <summary>
        /// This is the last of the checks. Any nullable property added later needs its own method
        /// of this shape to get the same omit-when-null treatment.
        /// </summary>
        public bool ShouldSerializessdSwappedMemory() {
            return ssdSwappedMemory.HasValue;
        }
    }
}
