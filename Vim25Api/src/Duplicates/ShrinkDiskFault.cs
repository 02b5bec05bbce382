namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ShrinkDiskFault : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> diskId {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer looks up a public method named ShouldSerialize plus the property name and
        /// writes diskId only when it returns true. Without it, a null diskId would still be
        /// written as an element. Renaming the property without renaming this method would silently
        /// turn the check off. DataContractSerializer does not call this method.
        /// </summary>
        public bool ShouldSerializediskId() {
            return diskId.HasValue;
        }

        public ShrinkDiskFault() {
        }
    }
}
