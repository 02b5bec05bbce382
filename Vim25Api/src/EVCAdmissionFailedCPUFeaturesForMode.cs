/*
 * An EVC admission failure that records a currentEVCModeKey string in addition to the inherited
 * faults array.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EVCAdmissionFailedCPUFeaturesForMode
       : EVCAdmissionFailed
    {
        [DataMember]
        [XmlElement]
        public string currentEVCModeKey { get; set; }
    }
}
