/*
 * Device subtype with no fields beyond VirtualDevice, which names it in XmlInclude so
 * XmlSerializer can write and read it where a VirtualDevice is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdrom : VirtualDevice
    {
    
        public VirtualCdrom() {
        }
    }
}
