/*
 * Names one pnicDevice and the uplink port and port group it maps to, plus an optional
 * connectionCookie, all as optional XML elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberPnicSpec : DynamicData {
        
        private string pnicDeviceField;
        
        /// <summary>
        /// uplinkPortKey and uplinkPortgroupKey are independent strings, and either one is omitted
        /// when null. Nothing checks that the port belongs to the port group.
        /// </summary>
        private string uplinkPortKeyField;
        
        private string uplinkPortgroupKeyField;

        /// <summary>
        /// Nullable like the cookie on DistributedVirtualPort and
        /// DistributedVirtualSwitchPortConnection, so absence and 0 stay distinct.
        /// </summary>
        private int? connectionCookieField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pnicDevice {
            get {
                return this.pnicDeviceField;
            }
            set {
                this.pnicDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uplinkPortKey {
            get {
                return this.uplinkPortKeyField;
            }
            set {
                this.uplinkPortKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uplinkPortgroupKey {
            get {
                return this.uplinkPortgroupKeyField;
            }
            set {
                this.uplinkPortgroupKeyField = value;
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
        /// XmlSerializer omits connectionCookie when this returns false; for a cookie of 7 it
        /// returns true and writes &lt;connectionCookie&gt;7&lt;/connectionCookie&gt;.
        /// </summary>
        public bool ShouldSerializeconnectionCookie() {
            return connectionCookie.HasValue;
        }
    }
}
