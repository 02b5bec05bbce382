/*
 * Names a managed object type and the property paths to collect from it, with the optional all
 * flag dropped from the XML when unset.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PropertySpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> all { get; set; }
        
        /// <summary>
        /// Each path is written as a repeated pathSet element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] pathSet { get; set; }

        /// <summary>
        /// Returning all.HasValue makes XmlSerializer skip the element when all is null, so null
        /// and false differ on the wire: null sends nothing, and false sends an explicit false.
        /// </summary>
        public bool ShouldSerializeall() {
            return all.HasValue;
        }
    }
}
