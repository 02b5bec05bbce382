/*
 * Describes a VM template and the settings sent with it, such as domain or workgroup join details,
 * credentials, network adapter parameters and a disk, as a plain data contract with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [DataContract]
    public class VMTemplateInfo
    {
        /// <summary>
        /// The serialized element is named "VMTemplate Name", with a space, rather than Name, so
        /// any client reading or writing the wire form must use that exact name.
        /// </summary>
        [DataMember(Name = "VMTemplate Name")]
        public string Name { get; set; }

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string JoinWorkGroup { get; set; }

        [DataMember]
        public Guid JobGroup { get; set; }

        [DataMember]
        public VirtualNetworkAdapterInfo VNAParams { get; set; }

        [DataMember]
        public string JoinDomain { get; set; }

        [DataMember]
        public string DomainUser { get; set; }

        [DataMember]
        public string JoinDomainCredential { get; set; }

        [DataMember]
        public string DomainCredConfirm { get; set; }

        [DataMember]
        public string AdminPasswordCredential { get; set; }

        [DataMember]
        public string AdminCredConfirm { get; set; }

        [DataMember]
        public string VHD { get; set; }
    }
}
