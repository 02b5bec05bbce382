namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParaVirtualSCSIController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualBusLogicController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualLsiLogicController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualLsiLogicSASController))]
    public class VirtualSCSIController : VirtualController
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? hotAddRemove { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualSCSISharing sharedBus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? scsiCtlrUnitNumber { get; set; }
    }
}
