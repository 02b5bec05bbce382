/*
 * Request body for UpdateServicePolicy, holding the target reference, a service id and the new
 * policy string.
 */
namespace Vim25Api
{
    /// <summary>
    /// Request message for UpdateServicePolicy.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateServicePolicyRequestType
    {
        /// <summary>
        /// The managed object the call is made on, serialized as _this.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Identifies which service the policy applies to.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string id { get; set; }
        
        /// <summary>
        /// The policy is passed as a plain string, so this type does not check its value.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string policy { get; set; }
    }
}
