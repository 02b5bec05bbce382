namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotRevertIssue : MigrationFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string snapshotName {
            get;
            set;
        }

        /// <summary>
        /// The @ escapes the C# keyword. The XML element name is still "event" because the escape
        /// is not part of the identifier. Each array item becomes its own repeated element with no
        /// wrapper. An empty or null array writes nothing, so after a round trip the property reads
        /// back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Event[] @event {
            get;
            set;
        }

        /// <summary>
        /// errors is a plain bool, so it is always written. An unset value goes out as false and
        /// cannot be told apart from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool errors {
            get;
            set;
        }

        public SnapshotRevertIssue() {
        }
    }
}
