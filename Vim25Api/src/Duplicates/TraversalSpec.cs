/*
 * Extends SelectionSpec with a type name, a path string, an optional skip flag and an array of
 * further SelectionSpec entries, so specs can nest into a tree of any depth.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TraversalSpec : SelectionSpec {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string type {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string path {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<bool> skip {
            get;
            set;
        }
        
        /// <summary>
        /// Each entry is written as a repeated selectSet element directly inside this one, with no
        /// wrapper element; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("selectSet")]
        [DataMember]
        public SelectionSpec[] selectSet {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name and leaves out the skip element when it
        /// returns false, so an unset skip is absent rather than written as false.
        /// </summary>
        public bool ShouldSerializeskip() {
            return this.skip.HasValue;
        }
    }
}
