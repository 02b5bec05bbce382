/*
 * Holds one required flag and two optional flags as a serializable object. The optional ones are
 * bool?, so "not set" stays distinct from false. The two ShouldSerialize methods let XmlSerializer
 * drop those flags from the XML when they are null.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsVolumeResolveStatus : DynamicData {
        
        /// <summary>
        /// This flag is a plain bool, so it is written on every serialization and is false until
        /// set.
        /// </summary>
        private bool resolvableField;
        
        private bool? incompleteExtentsField;
        
        private bool? multipleCopiesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool resolvable {
            get {
                return this.resolvableField;
            }
            set {
                this.resolvableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? incompleteExtents {
            get {
                return this.incompleteExtentsField;
            }
            set {
                this.incompleteExtentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? multipleCopies {
            get {
                return this.multipleCopiesField;
            }
            set {
                this.multipleCopiesField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize followed by the exact
        /// property name, case included. Renaming incompleteExtents without renaming this method
        /// means it is no longer consulted. It returns false for null, so the element is left out.
        /// </summary>
        public bool ShouldSerializeincompleteExtents() {
            return this.incompleteExtentsField != null;
        }
        
        /// <summary>
        /// Follows the same rule for multipleCopies: null leaves the element out, while true or
        /// false writes it.
        /// </summary>
        public bool ShouldSerializemultipleCopies() {
            return this.multipleCopiesField != null;
        }
    }
}
