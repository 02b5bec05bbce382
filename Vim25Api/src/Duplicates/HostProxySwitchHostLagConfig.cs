/*
 * Pairs a lagKey and a lagName with an array of KeyValue uplink ports in a plain serializable
 * object; HostProxySwitch.hostLag holds an array of these.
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
    public class HostProxySwitchHostLagConfig : DynamicData  {

        /// <summary>
        /// Stored as given; nothing here checks it for uniqueness among the entries of a hostLag
        /// array.
        /// </summary>
        private string lagKeyField;
        
        private string lagNameField;

        /// <summary>
        /// Written as one uplinkPort element per KeyValue, without a wrapper element; null or empty
        /// yields none.
        /// </summary>
        private KeyValue[] uplinkPortField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lagKey {
            get {
                return this.lagKeyField;
            }
            set {
                this.lagKeyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lagName {
            get {
                return this.lagNameField;
            }
            set {
                this.lagNameField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] uplinkPort {
            get {
                return this.uplinkPortField;
            }
            set {
                this.uplinkPortField = value;
            }
        }
    }
}
