/*
 * VirtualMachineTargetInfo subtype holding an OpaqueNetworkSummary and a nullable bool. Unlike the
 * non-nullable field of the same name in OpaqueNetworkCapability, this one can be absent.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OpaqueNetworkTargetInfo : VirtualMachineTargetInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OpaqueNetworkSummary network {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so unset, true and false are distinct. Only a set value reaches XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? networkReservationSupported {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer omits the element when this returns false, which happens while
        /// networkReservationSupported is null.
        /// </summary>
        public bool ShouldSerializenetworkReservationSupported()
        {
            return this.networkReservationSupported.HasValue;
        }
    }
}
