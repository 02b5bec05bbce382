using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 The set of valid values is a list of strings from which the user can
    ///                 choose.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ChoiceOption : OptionType {
        
        /// <summary>
        /// Each entry's key is the value of the setting; the order matters because defaultIndex
        /// points into this array.
        /// </summary>
        private ElementDescription[] choiceInfoField;
        
        /// <summary>
        /// Index is valid only when it is at least 0 and less than choiceInfo.Length. With 3
        /// choices, 2 is the last valid index; -1 or 3 means undefined. Null means the element is
        /// left out entirely.
        /// </summary>
        private int? defaultIndexField;

        /// <summary>
        /// 
        ///                 The property "key" should equal the value of the setting
        ///                 (typically from OptionValue.value).
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription[] choiceInfo {
            get {
                return this.choiceInfoField;
            }
            set {
                this.choiceInfoField = value;
            }
        }

        /// <summary>
        /// 
        ///                 This is the index into the "choiceInfo" list setting for
        ///                 this option's default value. This property only makes sense
        ///                 when the "choiceInfo" property is set. If the value of
        ///                 this property is negative, then the default choice is undefined
        ///                 or may be unknown. If the choiceInfo property is not set, then
        ///                 this property should be considered undefined and should be set to
        ///                 -1. If the value of this property is greater than or equal to the size of
        ///                 the choiceInfo array, then the system should assume that the
        ///                 value is undefined or unknown.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? defaultIndex {
            get {
                return this.defaultIndexField;
            }
            set {
                this.defaultIndexField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializedefaultIndex() {
            // Leaves defaultIndex out when null, so an absent default is not sent as 0, which
            // would be a valid index.
            return this.defaultIndexField.HasValue;
        }
    }
}
