/*
 * Holds a state string and a reference to the managed object that reported it. Both are reference
 * types, and XmlSerializer omits either one when it is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasFdmHostState")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasFdmHostState : DynamicData
    {
        /// <summary>
        /// state is free text rather than an enum. New values from the sender deserialize without
        /// error and must be compared as strings.
        /// </summary>
        private string stateField;

        [DataMember]
        [XmlElement(ElementName = "state")]
        public string state
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        private ManagedObjectReference stateReporterField;

        [DataMember]
        [XmlElement(ElementName = "stateReporter")]
        public ManagedObjectReference stateReporter
        {
            get
            {
                return this.stateReporterField;
            }
            set
            {
                this.stateReporterField = value;
            }
        }
    }
}
