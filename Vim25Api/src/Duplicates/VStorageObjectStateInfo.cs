#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectStateInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> tentative { get; set; }
        
        /// <summary>
        /// XmlSerializer binds this method by its name, so renaming the tentative property without
        /// renaming this method would bring nil elements back into the output. Only a set value,
        /// true or false, produces a tentative element.
        /// </summary>
        public bool ShouldSerializetentative() {
            return tentative.HasValue;
        }
    }
}
