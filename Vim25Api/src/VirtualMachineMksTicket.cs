/*
 * Holds a ticket string together with cfgFile, host, an optional port and sslThumbprint,
 * serialized as elements in the urn:vim25 namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMksTicket : DynamicData {
        
        /// <summary>
        /// ticket is kept as set and written into the XML unchanged, so every serialized copy of
        /// this object contains it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ticket {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string cfgFile {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string host {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? port {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false for a null port so the element is omitted; a port of 0 would still be
        /// written.
        /// </summary>
        public bool ShouldSerializeport() {
            return this.port.HasValue;
        }
        
        /// <summary>
        /// sslThumbprint is free text, and its format is not checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string sslThumbprint {
            get;
            set;
        }
    }
}
