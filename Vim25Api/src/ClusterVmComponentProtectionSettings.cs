/*
 * Groups the APD and PDL protection settings as one urn:vim25 record. The three string settings
 * are free text here, so any value passes through as is and a null one is simply not written. The
 * bool and int settings are nullable and are written only when set, through the two
 * ShouldSerialize methods below.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmComponentProtectionSettings : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmStorageProtectionForAPD { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enableAPDTimeoutForHosts { get; set; }
        
        /// <summary>
        /// When this is null, no element is written; when it is set to 0, a
        /// vmTerminateDelayForAPDSec element holding 0 is written, so null and zero stay distinct
        /// on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? vmTerminateDelayForAPDSec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmReactionOnAPDCleared { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmStorageProtectionForPDL { get; set; }
        
        public bool ShouldSerializeenableAPDTimeoutForHosts() {
            return enableAPDTimeoutForHosts.HasValue;
        }
        
        public bool ShouldSerializevmTerminateDelayForAPDSec() {
            return vmTerminateDelayForAPDSec.HasValue;
        }
    }
}
