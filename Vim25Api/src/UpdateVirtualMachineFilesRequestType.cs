namespace Vim25Api
{
    /// <summary>
    /// This method updates the data paths on which the specified virtual machine resides.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVirtualMachineFilesRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Pairs of mount path and datastore that say where each path should now point. A null
        /// array adds no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public DatastoreMountPathDatastorePair[] mountPathDatastoreMapping { get; set; }
    }
}
