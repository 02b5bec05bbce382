/*
 * Wraps a single long memorySize in a serializable object.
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
    public class HostReliableMemoryInfo : DynamicData  {
        
        /// <summary>
        /// A non-nullable long, so it is always written, as 0 when unset; long allows values above
        /// int's limit of 2,147,483,647.
        /// </summary>
        private long memorySizeField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long memorySize {
            get {
                return this.memorySizeField;
            }
            set {
                this.memorySizeField = value;
            }
        }
    }
}
