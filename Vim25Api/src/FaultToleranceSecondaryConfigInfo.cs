/*
 * A FaultToleranceConfigInfo subtype that adds one reference, primaryVM; the capital VM is part of
 * the element name that XmlSerializer writes.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceSecondaryConfigInfo : FaultToleranceConfigInfo
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference primaryVM { get; set; }
    }
}
