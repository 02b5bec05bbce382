/*
 * A LicenseSource subtype that adds an optional remainingHours count as a 64-bit value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EvaluationLicenseSource
       : LicenseSource
    {
        [DataMember]
        [XmlElement]
        public long? remainingHours { get; set; }

        /// <summary>
        /// XmlSerializer leaves remainingHours out while it is null, so an absent value stays
        /// distinct from 0 hours.
        /// </summary>
        public bool ShouldSerializeremainingHours() { return this.remainingHours.HasValue; }
    }
}
