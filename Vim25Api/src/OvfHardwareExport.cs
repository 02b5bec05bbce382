/*
 * Base for export faults about one virtual device, carrying the VirtualDevice and the virtual
 * machine's path on top of OvfExport. Four subtypes are registered through XmlInclude, so
 * XmlSerializer can handle them where this type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConnectedDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnableToExportDisk))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnknownDeviceBacking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedDeviceExport))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfHardwareExport : OvfExport {
        
        private VirtualDevice deviceField;
        
        /// <summary>
        /// A plain string path with no checks; null omits the element.
        /// </summary>
        private string vmPathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDevice device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmPath {
            get {
                return this.vmPathField;
            }
            set {
                this.vmPathField = value;
            }
        }
    }
}
