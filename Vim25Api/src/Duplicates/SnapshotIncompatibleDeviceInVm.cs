namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }

        public SnapshotIncompatibleDeviceInVm() {
        }
    }
}
