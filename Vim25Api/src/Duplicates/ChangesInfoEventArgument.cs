using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 A structured argument providing information about the changes
    ///                 to an ESX host relative to a host profile.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ChangesInfoEventArgument : DynamicData {
        
        /// <summary>
        /// Holds a single string, not an array, so several path names arrive packed into one value
        /// in whatever form the server uses.
        /// </summary>
        private string modifiedField;
        
        /// <summary>
        /// Same single-string form as modified, but for added paths.
        /// </summary>
        private string addedField;
        
        /// <summary>
        /// Same single-string form as modified, but for removed paths.
        /// </summary>
        private string deletedField;

        /// <summary>
        /// 
        ///                 The names of the paths that were modified.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The names of the paths that were added.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string added {
            get {
                return this.addedField;
            }
            set {
                this.addedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The names of the paths that were removed.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
}
