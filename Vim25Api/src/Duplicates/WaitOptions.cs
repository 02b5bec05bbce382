#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WaitOptions : DynamicData {
        
        /// <summary>
        /// Both limits are nullable so that leaving them unset can be told apart from setting them
        /// to zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxWaitSeconds { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxObjectUpdates { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name alone, so it must keep matching the property
        /// name exactly. When no wait limit is set, the maxWaitSeconds element is left out rather
        /// than sent as nil. A value of zero still has a value, so it is written as 0.
        /// </summary>
        public bool ShouldSerializemaxWaitSeconds() {
            return maxWaitSeconds.HasValue;
        }
        
        /// <summary>
        /// XmlSerializer binds this method by name, just as it does for maxWaitSeconds. With a null
        /// value the element is omitted, and any set value, including 0 or a negative number, is
        /// written as it stands.
        /// </summary>
        public bool ShouldSerializemaxObjectUpdates() {
            return maxObjectUpdates.HasValue;
        }
    }
}
