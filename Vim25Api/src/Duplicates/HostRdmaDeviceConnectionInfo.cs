/*
 * Carries a state string and two integers, mtu and speedInMbps, as a plain serializable object.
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
    public class HostRdmaDeviceConnectionInfo : DynamicData  {
        
        /// <summary>
        /// A free string; this class does not restrict it to any set of values.
        /// </summary>
        private string stateField;
        
        /// <summary>
        /// Unlike HostProxySwitch.mtu, this mtu is a plain int, so it is always written and reads 0
        /// when unset.
        /// </summary>
        private int mtuField;
        
        private int speedInMbpsField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int speedInMbps {
            get {
                return this.speedInMbpsField;
            }
            set {
                this.speedInMbpsField = value;
            }
        }
    }
}
