/*
 * Extends the host profile config spec with a host reference and an optional useHostProfileEngine
 * flag.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileHostBasedConfigSpec : HostProfileConfigSpec
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> useHostProfileEngine { get; set; }

        /// <summary>
        /// Writes useHostProfileEngine only when it is set. Null leaves the element out of the XML,
        /// and false is still written.
        /// </summary>
        public bool ShouldSerializeuseHostProfileEngine() {return useHostProfileEngine.HasValue;}

    }
}
