namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParaVirtualSCSIControllerOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualBusLogicControllerOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualLsiLogicControllerOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualLsiLogicSASControllerOption))]
    public class VirtualSCSIControllerOption : VirtualControllerOption
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption numSCSIDisks { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption numSCSICdroms { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption numSCSIPassthrough { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualSCSISharing[] sharing { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int defaultSharedIndex { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption hotAddRemove { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int scsiCtlrUnitNumber { get; set; }
    }
}
