/*
 * Carries the inherited fileName, datastore and backingObjectId fields of
 * VirtualDeviceFileBackingInfo and adds none of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromIsoBackingInfo : VirtualDeviceFileBackingInfo
    {
    
        public VirtualCdromIsoBackingInfo() {
        }
    }
}
