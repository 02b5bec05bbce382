/*
 * Health snapshot for one device, nested in NvdimmDimmInfo.healthInfo. Strings and a string array
 * carry status text. Plain ints are always serialized. The three es fields are nullable and have
 * ShouldSerialize methods, so they appear in XML only when set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmHealthInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string healthStatus {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string healthInformation {
            get;
            set;
        }

        /// <summary>
        /// Written as one stateFlagInfo element per string with no wrapper; a null array produces
        /// no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] stateFlagInfo {
            get;
            set;
        }

        /// <summary>
        /// This int and the others down to dimmLifespanPercentage are non-nullable, so they are
        /// always written, 0 when unset, unlike the es fields below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int dimmTemperature {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int dimmTemperatureThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int spareBlocksPercentage {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int spareBlockThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int dimmLifespanPercentage {
            get;
            set;
        }

        /// <summary>
        /// Nullable so that an absent reading can be told apart from a real 0; its presence in XML
        /// is governed by ShouldSerializeesTemperature.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? esTemperature {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? esTemperatureThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? esLifespanPercentage {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize followed by the property
        /// name. It omits the esTemperature element when this returns false. For example, null
        /// gives no element, while 0 gives an element holding 0.
        /// </summary>
        public bool ShouldSerializeesTemperature()
        {
            return this.esTemperature.HasValue;
        }
        
        /// <summary>
        /// Same rule for esTemperatureThreshold: the element is written only when a value is
        /// present.
        /// </summary>
        public bool ShouldSerializeesTemperatureThreshold()
        {
            return this.esTemperatureThreshold.HasValue;
        }
        
        /// <summary>
        /// Same rule for esLifespanPercentage; renaming the property without renaming this method
        /// would make XmlSerializer stop consulting it.
        /// </summary>
        public bool ShouldSerializeesLifespanPercentage()
        {
            return this.esLifespanPercentage.HasValue;
        }
    }
}
