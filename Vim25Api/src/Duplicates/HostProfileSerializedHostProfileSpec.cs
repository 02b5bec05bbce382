/*
 * Extends the serialized profile create spec with a validator host reference and an optional
 * validating flag. Both are written under the urn:vim25 XML namespace, after the inherited
 * elements.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileSerializedHostProfileSpec : ProfileSerializedCreateSpec
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference validatorHost { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> validating { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name pattern. When validating is null, the
        /// element is left out rather than written as nil; a value of false is still written.
        /// </summary>
        public bool ShouldSerializevalidating() {return validating.HasValue;}

    }
}
