namespace Vim25Api {
    /// <summary>
    /// These include attributes let a SnapshotCopyNotSupported value, or a MigrationFault field
    /// holding one, round-trip as any of its five subclasses. A subclass missing from this list
    /// cannot be serialized through the base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HotSnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotCloneNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveFromNonHomeNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveToNonHomeNotSupported))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotCopyNotSupported : MigrationFault {

        public SnapshotCopyNotSupported() {
        }
    }
}
