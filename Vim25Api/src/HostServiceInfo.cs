/*
 * Wraps an array of HostService entries in a serializable object.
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
    public class HostServiceInfo : DynamicData  {
        
        /// <summary>
        /// Written as repeated service elements with no wrapper, in array order; null or empty
        /// writes none.
        /// </summary>
        private HostService[] serviceField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostService[] service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
}
