/*
 * Extends VmDasBeingResetEvent with a screenshot file path string; a null path is omitted.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmDasBeingResetWithScreenshotEvent : VmDasBeingResetEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string screenshotFilePath {
            get;
            set;
        }
    }
}
