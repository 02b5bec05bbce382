/*
 * CustomizationFault subtype without fields, distinguished only by its XML type name.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LinuxVolumeNotClean : CustomizationFault {
    }
}
