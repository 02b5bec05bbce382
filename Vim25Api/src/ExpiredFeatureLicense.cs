/*
 * A NotEnoughLicenses fault that adds a feature name, a count and an expiration date; the
 * XmlInclude attributes let XmlSerializer handle the two listed subclasses through this type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ExpiredAddonLicense))]
    [XmlInclude(typeof(ExpiredEditionLicense))]
    public class ExpiredFeatureLicense : NotEnoughLicenses
    {
        [DataMember]
        [XmlElement]
        public string feature { get; set; }

        [DataMember]
        [XmlElement]
        public int count { get; set; }

        /// <summary>
        /// Not nullable, so an unset date is written as DateTime.MinValue rather than left out.
        /// </summary>
        [DataMember]
        [XmlElement]
        public DateTime expirationDate { get; set; }
    }
}
