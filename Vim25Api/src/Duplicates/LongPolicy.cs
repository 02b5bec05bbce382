/*
 * Data object that adds an optional 64-bit value to an inherited policy and serializes in the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LongPolicy : InheritablePolicy {

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<long> value { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, so a null value omits the element instead
        /// of writing an empty one.
        /// </summary>
        public bool ShouldSerializevalue() {
            return this.value.HasValue;
        }
    }
}
