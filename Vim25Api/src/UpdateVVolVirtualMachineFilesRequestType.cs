namespace Vim25Api
{
    /// <summary>
    /// This method updates the data paths on which the specified virtual machine resides.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVVolVirtualMachineFilesRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Container failover pairs used to map the virtual machine's files. A null array writes no
        /// elements.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public DatastoreVVolContainerFailoverPair[] failoverPair { get; set; }
    }
}
