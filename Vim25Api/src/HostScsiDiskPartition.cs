/*
 * Names a partition by a diskName string and a partition number in a plain serializable object.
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
    public class HostScsiDiskPartition : DynamicData  {
        
        /// <summary>
        /// A null diskName leaves its element out, while partition is still written.
        /// </summary>
        private string diskNameField;
        
        /// <summary>
        /// A plain int that is always written; an unset partition reads and serializes as 0, so 0
        /// cannot mark a missing number.
        /// </summary>
        private int partitionField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskName {
            get {
                return this.diskNameField;
            }
            set {
                this.diskNameField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int partition {
            get {
                return this.partitionField;
            }
            set {
                this.partitionField = value;
            }
        }
    }
}
