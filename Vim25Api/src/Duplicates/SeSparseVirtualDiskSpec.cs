namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SeSparseVirtualDiskSpec : FileBackedVirtualDiskSpec
    {
        /// <summary>
        /// The value is in kilobytes, as the name states. For example, 1024 here describes a 1 MB
        /// grain.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> grainSizeKb { get; set; }
        /// <summary>
        /// A null grainSizeKb omits the element, while 0 is still written. Renaming the property
        /// without renaming this method breaks the pairing, and a null would then serialize as an
        /// empty or nil element.
        /// </summary>
        public bool ShouldSerializegrainSizeKb() {
            return this.grainSizeKb != null;
        }
    }
}
