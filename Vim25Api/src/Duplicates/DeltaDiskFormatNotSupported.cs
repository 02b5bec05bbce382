/*
 * A VmConfigFault that carries an array of datastore references and one deltaDiskFormat string.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DeltaDiskFormatNotSupported : VmConfigFault
    {
        /// <summary>
        /// Each reference in the array is written as its own datastore element, with no wrapping
        /// element around them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] datastore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deltaDiskFormat { get; set; }
    }
}
