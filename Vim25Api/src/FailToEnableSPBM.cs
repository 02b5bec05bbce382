/*
 * A NotEnoughLicenses fault that carries a ManagedObjectReference, its name string and an array of
 * ComputeResourceHostSPBMLicenseInfo entries holding each host's license state.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FailToEnableSPBM : NotEnoughLicenses
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference cs { get; set; }

        [DataMember]
        [XmlElement]
        public string csName { get; set; }

        [DataMember]
        [XmlElement]
        public ComputeResourceHostSPBMLicenseInfo[] hostLicenseStates { get; set; }
    }
}
