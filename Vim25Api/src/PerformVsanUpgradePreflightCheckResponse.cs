/*
 * Holds the single VsanUpgradeSystemPreflightCheckResult found in the returnval child of a
 * urn:vim25 root element, mapped for both XmlSerializer and DataContractSerializer, and null when
 * that child is missing.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class PerformVsanUpgradePreflightCheckResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public VsanUpgradeSystemPreflightCheckResult returnval { get; set; }
    }
}
