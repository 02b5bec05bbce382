/*
 * Reports a profile execution as a status string, a resulting HostConfigSpec, inapplicablePath
 * strings, deferred parameters still needing input, and errors. XmlInclude registers
 * ApplyHostProfileConfigurationSpec so that subtype serializes through this type, and each array
 * is written as repeated elements without a wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyHostProfileConfigurationSpec))]
    public class ProfileExecuteResult : DynamicData {
        /// <summary>
        /// status is an unconstrained string; interpreting it, and deciding which of the other
        /// members to read, is left to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public HostConfigSpec configSpec { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string[] inapplicablePath { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ProfileDeferredPolicyOptionParameter[] requireInput { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ProfileExecuteError[] error { get; set; }
    }
}
