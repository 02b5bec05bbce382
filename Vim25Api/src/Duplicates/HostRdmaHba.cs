/*
 * Adds an associatedRdmaDevice string to HostHostBusAdapter, whose inherited members are
 * serialized together with it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRdmaHba : HostHostBusAdapter  {
        
        /// <summary>
        /// Stored as a plain string; no link to a HostRdmaDevice object is resolved here, and null
        /// leaves the element out.
        /// </summary>
        private string associatedRdmaDeviceField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string associatedRdmaDevice {
            get {
                return this.associatedRdmaDeviceField;
            }
            set {
                this.associatedRdmaDeviceField = value;
            }
        }
    }
}
