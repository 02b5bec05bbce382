/*
 * Describes one server connection: name, address and port, an optional proxy, a protocol, a user
 * name and several optional integer settings. Each of the four nullable ints is paired with a
 * ShouldSerialize method, so XmlSerializer writes it only when it holds a value. port is a plain
 * int, so it is always written.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KmipServerInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string address {
            get;
            set;
        }
        
        /// <summary>
        /// port has no nullable form, so an instance whose port was never set serializes as
        /// &lt;port&gt;0&lt;/port&gt;.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int port {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string proxyAddress {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> proxyPort {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> reconnect {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string protocol {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> nbio {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> timeout {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string userName {
            get;
            set;
        }
        
        /// <summary>
        /// When proxyPort is null, no proxyPort element is written, but a proxyPort of 0 writes
        /// &lt;proxyPort&gt;0&lt;/proxyPort&gt;. XmlSerializer looks these methods up by exact
        /// name, so renaming proxyPort without renaming this method stops the omission.
        /// </summary>
        public bool ShouldSerializeproxyPort() {
            return this.proxyPort.HasValue;
        }
        
        public bool ShouldSerializereconnect() {
            return this.reconnect.HasValue;
        }
        
        public bool ShouldSerializenbio() {
            return this.nbio.HasValue;
        }
        
        /// <summary>
        /// These methods affect only XmlSerializer, because DataContractSerializer does not consult
        /// them.
        /// </summary>
        public bool ShouldSerializetimeout() {
            return this.timeout.HasValue;
        }
    }
}
