/*
 * Pairs a level with an optional integer sensitivity, and serializes the integer only when it is
 * set.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LatencySensitivity : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LatencySensitivitySensitivityLevel level {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.Nullable<int> sensitivity {
            get;
            set;
        }
        
        /// <summary>
        /// A null sensitivity emits only level. A sensitivity of 0 also emits
        /// &lt;sensitivity&gt;0&lt;/sensitivity&gt;.
        /// </summary>
        public bool ShouldSerializesensitivity() {
            return this.sensitivity.HasValue;
        }
    }
}
