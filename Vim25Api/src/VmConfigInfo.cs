/*
 * Read-side config data for a VM, holding product and property arrays, IP assignment, EULA text,
 * OVF sections, transport names and install-boot settings. It mirrors VmConfigSpec member for
 * member, but uses Info element types and plain value types. Its XmlInclude registers
 * VAppConfigInfo.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppConfigInfo))]
    public class VmConfigInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppProductInfo[] product {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppPropertyInfo[] property {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppIPAssignmentInfo ipAssignment {
            get;
            set;
        }
        
        /// <summary>
        /// Each string is a repeated eula element; null arrays are left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] eula {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppOvfSectionInfo[] ovfSection {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ovfEnvironmentTransport {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike VmConfigSpec, this is a plain bool with no ShouldSerialize, so false is always
        /// written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool installBootRequired {
            get;
            set;
        }
        
        /// <summary>
        /// Plain int, always written; an unset value serializes as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int installBootStopDelay {
            get;
            set;
        }
    }
}
