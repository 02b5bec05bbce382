namespace Vim25Api
{
    /// <summary>
    /// The UpdateVirtualMachineFilesResult data object helps to handle the partial failure  scenario for UpdateVirtualMachineFiles_Task.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVirtualMachineFilesResult : DynamicData
    {
        /// <summary>
        /// Lists only the files that failed; a null or empty array means nothing was reported as
        /// failed.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public UpdateVirtualMachineFilesResultFailedVmFileInfo[] failedVmFile { get; set; }
    }
}
