/*
 * Holds tools settings: a version number, install type and upgrade policy strings, five optional
 * bool flags, a pending customization string with its CryptoKeyId, a time sync flag and a nested
 * last-install record. Each of the seven value-type properties is Nullable and has a matching
 * ShouldSerialize method that XmlSerializer finds by name, so a value left unset is omitted from
 * the XML instead of being written as 0 or false. The reference-type properties need no such
 * method, because null ones are omitted anyway.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class ToolsConfigInfo : DynamicData {
        
        /// <summary>
        /// Nullable, so an absent version can be told apart from 0; ShouldSerializetoolsVersion
        /// uses that difference to decide whether to emit it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
		public System.Nullable<int> toolsVersion {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string toolsInstallType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> afterPowerOn {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> afterResume {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> beforeGuestStandby {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> beforeGuestShutdown {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> beforeGuestReboot {
            get;
            set;
        }
        
        /// <summary>
        /// A plain string, so any value is stored and serialized as given, with no check against a
        /// fixed set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string toolsUpgradePolicy {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string pendingCustomization {
            get;
            set;
        }
        
        /// <summary>
        /// Kept next to pendingCustomization; a null key is simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public CryptoKeyId customizationKeyId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> syncTimeWithHost {
            get;
            set;
        }
        
        /// <summary>
        /// Nested record with a counter and an optional fault; a null value writes no
        /// lastInstallInfo element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ToolsConfigInfoToolsLastInstallInfo lastInstallInfo {
            get;
            set;
        }
        
        /// <summary>
        /// With toolsVersion set to 11 this returns true and the element is written; with null it
        /// returns false and the element is dropped.
        /// </summary>
        public bool ShouldSerializetoolsVersion() {
            return this.toolsVersion.HasValue;
        }
        
        public bool ShouldSerializeafterPowerOn() {
            return this.afterPowerOn.HasValue;
        }
        
        public bool ShouldSerializeafterResume() {
            return this.afterResume.HasValue;
        }
        
        public bool ShouldSerializebeforeGuestStandby() {
            return this.beforeGuestStandby.HasValue;
        }
        
        public bool ShouldSerializebeforeGuestShutdown() {
            return this.beforeGuestShutdown.HasValue;
        }
        
        public bool ShouldSerializebeforeGuestReboot() {
            return this.beforeGuestReboot.HasValue;
        }
        
        /// <summary>
        /// Same pattern for the last Nullable flag; adding a new Nullable property needs its own
        /// method like these, or an unset value would appear as an empty element.
        /// </summary>
        public bool ShouldSerializesyncTimeWithHost() {
            return this.syncTimeWithHost.HasValue;
        }
    }
}
