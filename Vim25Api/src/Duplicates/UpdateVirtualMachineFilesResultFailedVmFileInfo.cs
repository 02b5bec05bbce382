namespace Vim25Api
{
    /// <summary>
    /// The UpdateVirtualMachineFilesResultFailedVmFileInfo data object provides details of vmFile(s) specified as failedVmFile in UpdateVirtualMachineFilesResult data object.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVirtualMachineFilesResultFailedVmFileInfo : DynamicData
    {
        /// <summary>
        /// The vmFile that failed to update.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vmFile { get; set; }
        
        /// <summary>
        /// The reason for the failure.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public LocalizedMethodFault fault { get; set; }
    }
}
