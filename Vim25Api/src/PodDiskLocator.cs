/*
 * Locates one disk by an integer id and carries its move type string, backing info and profile
 * specs. Only diskId is a value type, so it is always written, while the other members drop out of
 * the XML when null.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PodDiskLocator : DynamicData {
        /// <summary>
        /// An unset diskId serializes as 0, indistinguishable from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public int diskId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string diskMoveType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualDeviceBackingInfo diskBackingInfo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualMachineProfileSpec[] profile { get; set; }
    }
}
