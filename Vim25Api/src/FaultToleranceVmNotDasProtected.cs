/*
 * A VimFault that gives a VM as a ManagedObjectReference and as a name string; each is left out of
 * the XML when null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceVmNotDasProtected : VimFault
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public string vmName { get; set; }
    }
}
