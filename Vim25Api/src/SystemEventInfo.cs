/*
 * Holds one event record: the longs recordId, selType and sensorNumber, and the strings when and
 * message. The longs have no ShouldSerialize methods, so all three are always emitted, as 0 if
 * never set.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class SystemEventInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public long recordId {
            get;
            set;
        }
        
        /// <summary>
        /// Kept as a string rather than a DateTime, so the value passes through serialization
        /// exactly as given, with no parsing or format change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string when {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public long selType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string message {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public long sensorNumber {
            get;
            set;
        }
    }
}
