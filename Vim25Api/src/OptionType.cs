/*
 * Base type for option value kinds with one nullable flag. The XmlInclude list registers six
 * subclasses with XmlSerializer, so a member typed as OptionType can hold any of them and
 * serialize it with the matching xsi:type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoolOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChoiceOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringOption))]
    public class OptionType : DynamicData {
        
        /// <summary>
        /// Nullable, so unset is distinct from false; ShouldSerializevalueIsReadonly keeps an unset
        /// value out of XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? valueIsReadonly {
            get;
            set;
        }
        
        /// <summary>
        /// Matched to valueIsReadonly by name; returning false omits the element.
        /// </summary>
        public bool ShouldSerializevalueIsReadonly()
        {
            return this.valueIsReadonly.HasValue;
        }
    }
}
