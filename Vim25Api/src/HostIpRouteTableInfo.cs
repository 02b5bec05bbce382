/*
 * Reports route entries directly rather than as operations. The ipRoute and ipv6Route arrays hold
 * HostIpRouteEntry items with no change-operation string attached.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIpRouteTableInfo : DynamicData {
        
        /// <summary>
        /// Items serialize as repeated flat ipRoute elements. A null array and an empty array both
        /// produce no elements, so the two cannot be told apart once serialized.
        /// </summary>
        private HostIpRouteEntry[] ipRouteField;
        
        private HostIpRouteEntry[] ipv6RouteField;
        
        [DataMember]
        [XmlElement]
        public HostIpRouteEntry[] ipRoute {
            get {
                return this.ipRouteField;
            }
            set {
                this.ipRouteField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostIpRouteEntry[] ipv6Route {
            get {
                return this.ipv6RouteField;
            }
            set {
                this.ipv6RouteField = value;
            }
        }
    }
}
