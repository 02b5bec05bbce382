/*
 * Holds a managed computer's names, role, state, version state, ID, user name and password as
 * serialized members with no logic, so each value is whatever the caller assigns and is sent as
 * is.
 */
using System;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [DataContract]
    public class VMMManagedComputerInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        [DataMember]
        public string FQDN { get; set; }

        [DataMember]
        public string RoleString { get; set; }

        [DataMember]
        public string StateString { get; set; }

        [DataMember]
        public string VersionStateString { get; set; }

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
