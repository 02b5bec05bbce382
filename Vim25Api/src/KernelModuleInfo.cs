/*
 * Holds a kernel module's identity strings, an id, a use count, two flags and five section
 * descriptors that all share the KernelModuleSectionInfo type. The value-type members (id, loaded,
 * enabled and useCount) have neither a nullable form nor a ShouldSerialize method. XmlSerializer
 * therefore always writes them, as 0 or false when unset, while it leaves out the string and
 * section members when they are null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KernelModuleInfo : DynamicData {
        
        /// <summary>
        /// id and useCount are plain ints. A module whose id was never assigned still serializes
        /// &lt;id&gt;0&lt;/id&gt;, which a reader cannot tell apart from a real zero.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int id {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string version {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string filename {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string optionString {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public bool loaded {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public bool enabled {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int useCount {
            get;
            set;
        }
        
        /// <summary>
        /// The five section members are independent references. A null one is omitted, and each
        /// non-null one carries its own address and optional length.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KernelModuleSectionInfo readOnlySection {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KernelModuleSectionInfo writableSection {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KernelModuleSectionInfo textSection {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KernelModuleSectionInfo dataSection {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KernelModuleSectionInfo bssSection {
            get;
            set;
        }
    }
}
