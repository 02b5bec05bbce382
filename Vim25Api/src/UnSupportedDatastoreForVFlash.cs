/*
 * Extends UnsupportedDatastore with datastoreName and type strings; that base lists it in an
 * XmlInclude, so it round-trips through base-typed references.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnSupportedDatastoreForVFlash : UnsupportedDatastore
    {
        [DataMember]
        [XmlElement]
        public string datastoreName { get; set; }

        [DataMember]
        [XmlElement]
        public string type { get; set; }
    }
}
