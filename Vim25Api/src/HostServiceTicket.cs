/*
 * Bundles a host string, an optional port, an sslThumbprint string, service and serviceVersion
 * strings and a sessionId string in one serializable object. The port is nullable, and
 * ShouldSerializeport omits it from the XML when it has no value. Nothing in the class builds a
 * connection or checks any field.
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
    public class HostServiceTicket : DynamicData  {
        
        /// <summary>
        /// A null host leaves its element out.
        /// </summary>
        private string hostField;

        /// <summary>
        /// int? so that a missing port is not confused with port 0.
        /// </summary>
        private int? portField;

        /// <summary>
        /// Stored as given; no format is checked here.
        /// </summary>
        private string sslThumbprintField;
        
        private string serviceField;
        
        private string serviceVersionField;
        
        /// <summary>
        /// Written as a plain string element whenever it is non-null; null leaves it out.
        /// </summary>
        private string sessionIdField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sslThumbprint {
            get {
                return this.sslThumbprintField;
            }
            set {
                this.sslThumbprintField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serviceVersion {
            get {
                return this.serviceVersionField;
            }
            set {
                this.serviceVersionField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }

        /// <summary>
        /// Returns HasValue: port = 443 is written as 443, while port = null writes no port
        /// element.
        /// </summary>
        public bool ShouldSerializeport()
        {
            return this.port.HasValue;
        }
    }
}
