/*
 * Groups route operations into two arrays, ipRoute and ipv6Route, each of HostIpRouteOp items.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIpRouteTableConfig : DynamicData {
        
        /// <summary>
        /// Because XmlElement is on an array, XmlSerializer writes each item as its own repeated
        /// ipRoute element with no wrapper. A null array and an empty array both write none.
        /// </summary>
        private HostIpRouteOp[] ipRouteField;
        
        private HostIpRouteOp[] ipv6RouteField;
        
        [DataMember]
        [XmlElement]
        public HostIpRouteOp[] ipRoute {
            get {
                return this.ipRouteField;
            }
            set {
                this.ipRouteField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostIpRouteOp[] ipv6Route {
            get {
                return this.ipv6RouteField;
            }
            set {
                this.ipv6RouteField = value;
            }
        }
    }
}
