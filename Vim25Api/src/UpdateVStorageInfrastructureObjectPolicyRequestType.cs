namespace Vim25Api
{
    /// <summary>
    /// Updates existing storage policy on infrastructure objects - Datastores/DatastoreClusters/Vsan pseudo Datastores
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVStorageInfrastructureObjectPolicyRequestType
    {
        /// <summary>
        /// Reference to the managed object the request is sent to; it serializes as the "_this"
        /// element alongside the policy spec.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Reconfiguration spec for infrastructure object segregated by backings.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public vslmInfrastructureObjectPolicySpec spec { get; set; }
    }
}
