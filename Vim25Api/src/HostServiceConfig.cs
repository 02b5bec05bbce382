/*
 * Pairs a serviceId string with a startupPolicy string in a plain serializable object; both are
 * stored exactly as given.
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
    public class HostServiceConfig : DynamicData  {
        
        /// <summary>
        /// Nothing here links this value to the key of a HostService.
        /// </summary>
        private string serviceIdField;
        
        /// <summary>
        /// Not checked against any set of values here; a null policy is left out of the XML.
        /// </summary>
        private string startupPolicyField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string startupPolicy {
            get {
                return this.startupPolicyField;
            }
            set {
                this.startupPolicyField = value;
            }
        }
    }
}
