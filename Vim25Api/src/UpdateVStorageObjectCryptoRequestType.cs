namespace Vim25Api
{
    /// <summary>
    /// Update a vStorage object with a spec.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVStorageObjectCryptoRequestType
    {
        /// <summary>
        /// Reference to the managed object the request is sent to; it serializes as the "_this"
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The ID of the vStorage object
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ID id { get; set; }
        
        /// <summary>
        /// The datastore that contains the vStorage object
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Storage profiles to apply to the object. A null array writes no elements at all.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public VirtualMachineProfileSpec[] profile { get; set; }
        
        /// <summary>
        /// Disk crypto settings sent together with the profiles in the same update.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public DiskCryptoSpec disksCrypto { get; set; }
    }
}
