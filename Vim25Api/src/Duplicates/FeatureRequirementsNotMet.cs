/*
 * A compatibility issue that lists VirtualMachineFeatureRequirement items along with vm and host
 * references. Every member is a reference type marked IsNullable false.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FeatureRequirementsNotMet : VirtualHardwareCompatibilityIssue
    {
        
        /// <summary>
        /// Each item is written as a repeated featureRequirement element. A null array, or a null
        /// vm or host reference, is omitted rather than written as nil.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public VirtualMachineFeatureRequirement[] featureRequirement
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference vm
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference host
        {
            get;
            set;
        }
    }
}
