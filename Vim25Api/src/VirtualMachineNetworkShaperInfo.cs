/*
 * Carries four optional traffic-shaping values for a virtual machine as a urn:vim25 DynamicData
 * object, for XmlSerializer and DataContractSerializer alike. Each value is a nullable struct with
 * a matching ShouldSerialize method, which XmlSerializer calls before writing the element. A value
 * left null is therefore left out of the XML rather than written.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineNetworkShaperInfo : DynamicData {
        
        /// <summary>
        /// Null means the setting was not given. False is a real value and is written, since only
        /// HasValue decides.
        /// </summary>
        private System.Nullable<bool> enabledField;
        
        /// <summary>
        /// A long, so values above int's 2,147,483,647 fit. Nothing here checks peakBps against
        /// averageBps or burstSize.
        /// </summary>
        private System.Nullable<long> peakBpsField;
        
        private System.Nullable<long> averageBpsField;
        
        private System.Nullable<long> burstSizeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> peakBps {
            get {
                return this.peakBpsField;
            }
            set {
                this.peakBpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> averageBps {
            get {
                return this.averageBpsField;
            }
            set {
                this.averageBpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> burstSize {
            get {
                return this.burstSizeField;
            }
            set {
                this.burstSizeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the exact name ShouldSerialize plus the property
        /// name, case included. Renaming enabled without renaming this method makes the serializer
        /// stop consulting it.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return enabled.HasValue;
        }

        public bool ShouldSerializepeakBps() {
            return peakBps.HasValue;
        }

        public bool ShouldSerializeaverageBps() {
            return averageBps.HasValue;
        }

        public bool ShouldSerializeburstSize() {
            return burstSize.HasValue;
        }
    }
}
