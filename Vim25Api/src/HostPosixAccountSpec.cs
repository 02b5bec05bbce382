/*
 * Adds an optional posixId and an optional shellAccess flag to the host account spec.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPosixAccountSpec : HostAccountSpec
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> posixId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> shellAccess { get; set; }

        /// <summary>
        /// Each of the two optional values is written only when set, so a spec can carry either one
        /// without the other. A shellAccess of false is still emitted.
        /// </summary>
        public bool ShouldSerializeposixId() {return posixId.HasValue;}

        public bool ShouldSerializeshellAccess() {return shellAccess.HasValue;}
    }
}
