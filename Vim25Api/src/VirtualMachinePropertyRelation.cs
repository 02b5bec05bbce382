/*
 * Links one DynamicProperty, the key, to an array of related DynamicProperty values.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachinePropertyRelation : DynamicData {
        
        /// <summary>
        /// A null key is left out of the XML. Nothing here requires it to be set when relations is.
        /// </summary>
        private DynamicProperty keyField;
        
        /// <summary>
        /// Written as repeated relations elements with no wrapper. The getter hands back the stored
        /// array itself, so edits to its items change this object.
        /// </summary>
        private DynamicProperty[] relationsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DynamicProperty key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("relations")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DynamicProperty[] relations {
            get {
                return this.relationsField;
            }
            set {
                this.relationsField = value;
            }
        }
    }
}
