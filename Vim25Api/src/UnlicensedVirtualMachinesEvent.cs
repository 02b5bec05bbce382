/*
 * Extends LicenseEvent with two counts, unlicensed and available.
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
    public class UnlicensedVirtualMachinesEvent : LicenseEvent
    {
        /// <summary>
        /// Both counts are non-nullable ints, so they are always serialized; a count never assigned
        /// is written as 0.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int unlicensed { get; set; }

        [DataMember]
        [XmlElement]
        public int available { get; set; }
    }
}
