/*
 * Extends HostRdmaDeviceBacking with one pairedUplink string. Because the base class names this
 * type in XmlInclude, an instance assigned to HostRdmaDevice.backing is written with its subtype
 * recorded.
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
    public class HostRdmaDevicePnicBacking : HostRdmaDeviceBacking  {
        
        private string pairedUplinkField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pairedUplink {
            get {
                return this.pairedUplinkField;
            }
            set {
                this.pairedUplinkField = value;
            }
        }
    }
}
