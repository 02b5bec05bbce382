/*
 * Locates a port by switchUuid, portgroupKey and portKey strings, with an optional integer
 * connectionCookie.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchPortConnection : DynamicData {
        
        /// <summary>
        /// Each string is omitted when null, and the class requires no particular combination, so a
        /// connection with only switchUuid set is serialized as is.
        /// </summary>
        private string switchUuidField;
        
        private string portgroupKeyField;
        
        private string portKeyField;

        /// <summary>
        /// Like connectionCookie on DistributedVirtualPort, this is int?, so an unset cookie is
        /// sent as no element rather than as 0.
        /// </summary>
        private int? connectionCookieField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portgroupKey {
            get {
                return this.portgroupKeyField;
            }
            set {
                this.portgroupKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portKey {
            get {
                return this.portKeyField;
            }
            set {
                this.portKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? connectionCookie {
            get {
                return this.connectionCookieField;
            }
            set {
                this.connectionCookieField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this with connectionCookie by exact name. When HasValue is false the
        /// element is dropped, and a cookie of 0 is still written because 0 is a value.
        /// </summary>
        public bool ShouldSerializeconnectionCookie() {
            return connectionCookie.HasValue;
        }
    }
}
