/*
 * Extends VmConfigFault with a list of datastore references and a format string, both serialized
 * as urn:vim25 elements alongside whatever the base type writes.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DeltaDiskFormatNotSupported : VmConfigFault
    {
        /// <summary>
        /// The array is flattened, so each reference is written as its own datastore element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] datastore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deltaDiskFormat { get; set; }
    }
}
