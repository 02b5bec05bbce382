/*
 * Extends VmConfigFault with a datastore reference; the two XmlInclude attributes register its
 * subclasses so XmlSerializer can write and read them through this base type.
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
    [XmlInclude(typeof(MemoryFileFormatNotSupportedByDatastore))]
    [XmlInclude(typeof(UnSupportedDatastoreForVFlash))]
    public class UnsupportedDatastore : VmConfigFault
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference datastore { get; set; }
    }
}
