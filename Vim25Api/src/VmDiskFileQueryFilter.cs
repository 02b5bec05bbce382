/*
 * Holds disk match criteria as arrays plus two optional booleans. Each array writes its entries as
 * repeated elements and writes nothing when null. The thin and encrypted flags are written only
 * when they have a value, through ShouldSerialize methods that XmlSerializer matches by name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmDiskFileQueryFilter : DynamicData
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string[] diskType { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public int[] matchHardwareVersion { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public string[] controllerType { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> thin { get; set; }

        /// <summary>
        /// Keeps an unset thin out of the XML, so an explicit false stays distinct from no value at
        /// all.
        /// </summary>
        public bool ShouldSerializethin()
        {
            return this.thin.HasValue;
        }

        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> encrypted { get; set; }

        public bool ShouldSerializeencrypted()
        {
            return this.encrypted.HasValue;
        }

        public VmDiskFileQueryFilter()
        {
        }
    }
}
