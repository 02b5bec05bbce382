namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftwarePackageCapability : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> liveInstallAllowed {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> liveRemoveAllowed {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> statelessReady {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> overlay {
            get;
            set;
        }

        /// <summary>
        /// Each ShouldSerialize method below lets XmlSerializer skip one unset nullable flag. With
        /// all four flags null, the capability element is written with no children.
        /// </summary>
        public bool ShouldSerializeliveInstallAllowed() {
            return liveInstallAllowed.HasValue;
        }

        public bool ShouldSerializeliveRemoveAllowed() {
            return liveRemoveAllowed.HasValue;
        }

        public bool ShouldSerializestatelessReady() {
            return statelessReady.HasValue;
        }

        public bool ShouldSerializeoverlay() {
            return overlay.HasValue;
        }

        public SoftwarePackageCapability() {
        }
    }
}
