/*
 * Pairs an array of HostVmfsRescanResult entries with a ManagedObjectReference in a plain
 * serializable object.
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
    public class HostResignatureRescanResult : DynamicData  {
        
        /// <summary>
        /// Each entry becomes its own rescan element with no wrapper; a null or empty array writes
        /// none.
        /// </summary>
        private HostVmfsRescanResult[] rescanField;
        
        /// <summary>
        /// Only the reference is held here; nothing in this class resolves it to the object it
        /// names.
        /// </summary>
        private ManagedObjectReference resultField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVmfsRescanResult[] rescan {
            get {
                return this.rescanField;
            }
            set {
                this.rescanField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
