/*
 * Runtime fault that names the offending property as a string. Its XmlInclude list covers the
 * derived argument faults, so they serialize wherever InvalidArgument is declared.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncompatibleSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDasConfigArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDasRestartPriorityForFtVm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDrsBehaviorForFtVm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidIndexArgument))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidArgument : RuntimeFault {
        
        /// <summary>
        /// If invalidProperty is null, no element is written. The value is passed through without
        /// being checked against any real property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string invalidProperty { get; set; }
        
        public InvalidArgument() {
        }
    }
}
