/*
 * Subclass of CpuIncompatible adding eight flags serialized under urn:vim25. Six are plain bools
 * that are always written, so an unset one means false. pclmulqdq and aes are nullable and guarded
 * by ShouldSerialize methods, which let XmlSerializer omit them.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CpuIncompatible1ECX : CpuIncompatible
    {
        [DataMember]
        [XmlElement]
        public bool sse3
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike sse3 and ssse3 around it, so an unknown value can be left out of the
        /// output instead of being reported as false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? pclmulqdq
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool ssse3
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool sse41
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool sse42
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool? aes
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool other
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool otherOnly
        {
            get;
            set;
        }



        /// <summary>
        /// Returns false while pclmulqdq is null, so XmlSerializer writes no element; a set value
        /// of true or false is written.
        /// </summary>
        public bool ShouldSerializepclmulqdq()
        {
            return this.pclmulqdq.HasValue;
        }

        /// <summary>
        /// Same omission rule for aes; the method name must match the property name exactly for
        /// XmlSerializer to find it.
        /// </summary>
        public bool ShouldSerializeaes()
        {
            return this.aes.HasValue;
        }
    }
}
