/*
 * Records one entry of a ClusterDasAamHostInfo state list: a host reference, a name and two state
 * strings. All four are reference types with plain accessors, so any of them may be null, and
 * XmlSerializer then omits it.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAamNodeState")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasAamNodeState : DynamicData
    {
        private ManagedObjectReference hostField;

        [DataMember]
        [XmlElement(ElementName = "host")]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }

        private string nameField;
        [DataMember]
        [XmlElement(ElementName = "name")]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// configState and runtimeState are plain strings, not enums. Values outside any expected
        /// set pass through serialization unchanged, and callers must compare the text themselves.
        /// </summary>
        private string configStateField;
        [DataMember]
        [XmlElement(ElementName = "configState")]
        public string configState
        {
            get
            {
                return this.configStateField;
            }
            set
            {
                this.configStateField = value;
            }
        }

        private string runtimeStateField;
        [DataMember]
        [XmlElement(ElementName = "runtimeState")]
        public string runtimeState
        {
            get
            {
                return this.runtimeStateField;
            }
            set
            {
                this.runtimeStateField = value;
            }
        }
    }
}
