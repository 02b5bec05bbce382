/*
 * Write-side counterpart of VmConfigInfo, using Spec element types for products, properties and
 * OVF sections. Its two install-boot values are nullable. Paired ShouldSerialize methods let
 * XmlSerializer omit the ones left null, so a spec can carry only the fields a caller sets. Its
 * XmlInclude registers VAppConfigSpec.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppConfigSpec))]
    public class VmConfigSpec : DynamicData {
        
        /// <summary>
        /// A null array writes no product elements, which differs from sending a non-null array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppProductSpec[] product {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppPropertySpec[] property {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppIPAssignmentInfo ipAssignment {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] eula {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppOvfSectionSpec[] ovfSection {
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
        /// Nullable so the spec can leave it unset; see ShouldSerializeinstallBootRequired.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? installBootRequired {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? installBootStopDelay {
            get;
            set;
        }
        /// <summary>
        /// Called by name by XmlSerializer: null means no element, while true or false is written.
        /// </summary>
        public bool ShouldSerializeinstallBootRequired() {
            return installBootRequired.HasValue;
        }
        /// <summary>
        /// Example: installBootStopDelay = 0 has a value, so the element is written with 0; null
        /// writes nothing.
        /// </summary>
        public bool ShouldSerializeinstallBootStopDelay() {
            return installBootStopDelay.HasValue;
        }
    }
}
