/*
 * Type in urn:vim25 that extends OvfHardwareExport with a diskName string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnableToExportDisk : OvfHardwareExport {
        /// <summary>
        /// Written as a diskName element. A null name writes no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskName { get; set; }
    }
}
