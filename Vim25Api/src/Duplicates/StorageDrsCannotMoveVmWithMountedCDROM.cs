namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveVmWithMountedCDROM : VimFault {

        public StorageDrsCannotMoveVmWithMountedCDROM() {
        }
    }
}
