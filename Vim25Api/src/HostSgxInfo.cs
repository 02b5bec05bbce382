/*
 * Holds an sgxState string, a totalEpcMemory long, an flcMode string and an lePubKeyHash string in
 * a plain serializable object with no logic.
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
    public class HostSgxInfo : DynamicData  {
        
        /// <summary>
        /// Free strings such as sgxState and flcMode are not restricted to any set of values here.
        /// </summary>
        private string sgxStateField;
        
        /// <summary>
        /// A non-nullable long that is always written, as 0 when unset; long allows values past
        /// int's limit of 2,147,483,647.
        /// </summary>
        private long totalEpcMemoryField;
        
        private string flcModeField;
        
        /// <summary>
        /// Held as a string only; this class neither computes nor checks it, and a null value is
        /// left out of the XML.
        /// </summary>
        private string lePubKeyHashField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sgxState {
            get {
                return this.sgxStateField;
            }
            set {
                this.sgxStateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long totalEpcMemory {
            get {
                return this.totalEpcMemoryField;
            }
            set {
                this.totalEpcMemoryField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string flcMode {
            get {
                return this.flcModeField;
            }
            set {
                this.flcModeField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lePubKeyHash {
            get {
                return this.lePubKeyHashField;
            }
            set {
                this.lePubKeyHashField = value;
            }
        }
    }
}
