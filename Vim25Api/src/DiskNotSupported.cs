/*
 * Extends VirtualHardwareCompatibilityIssue with one integer element, disk.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XmlInclude registers IDEDiskNotSupported with XmlSerializer, so that type can appear, marked
    /// by xsi:type, where this class is declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDEDiskNotSupported))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DiskNotSupported : VirtualHardwareCompatibilityIssue {
        
        /// <summary>
        /// disk is a non-nullable int, so it is always written, and 0 is sent when it is unset.
        /// </summary>
        private int diskField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
    }
}
