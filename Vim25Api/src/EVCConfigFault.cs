/*
 * A VimFault subtype that carries an array of nested localized faults. Its seven XmlInclude
 * attributes register the EVC configuration fault subclasses, so XmlSerializer can write and read
 * any of them where this type is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ActiveVMsBlockingEVC))]
    [XmlInclude(typeof(DisconnectedHostsBlockingEVC))]
    [XmlInclude(typeof(EVCModeIllegalByVendor))]
    [XmlInclude(typeof(EVCModeUnsupportedByHosts))]
    [XmlInclude(typeof(EVCUnsupportedByHostHardware))]
    [XmlInclude(typeof(EVCUnsupportedByHostSoftware))]
    [XmlInclude(typeof(HeterogenousHostsBlockingEVC))]
    public class EVCConfigFault
       : VimFault
    {
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
