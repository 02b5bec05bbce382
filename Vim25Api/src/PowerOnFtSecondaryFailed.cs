/*
 * A VmFaultToleranceIssue subtype recording a VM reference and name, how the host was chosen,
 * per-host errors and a root cause. hostSelectionBy is a non-nullable enum, so it is always
 * written and holds the enum's first member when never set.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PowerOnFtSecondaryFailed : VmFaultToleranceIssue {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string vmName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public FtIssuesOnHostHostSelectionType hostSelectionBy { get; set; }
        
        /// <summary>
        /// hostErrors serializes as repeated LocalizedMethodFault elements; rootCause is a single
        /// separate fault and may be null alongside them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public LocalizedMethodFault[] hostErrors { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public LocalizedMethodFault rootCause { get; set; }
    }
}
