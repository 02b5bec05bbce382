/*
 * Extends ClusterRuleInfo with two group names as strings, vmGroup and dependsOnVmGroup, written
 * after the inherited rule members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDependencyRuleInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDependencyRuleInfo : ClusterRuleInfo
    {
        private string vmGroupField;

        [DataMember]
        [XmlElement(ElementName = "vmGroup")]
        public string vmGroup
        {
            get
            {
                return this.vmGroupField;
            }
            set
            {
                this.vmGroupField = value;
            }
        }

        /// <summary>
        /// The names are plain strings, not references. Nothing here checks that either group
        /// exists or that the two differ.
        /// </summary>
        private string dependsOnVmGroupField;
        [DataMember]
        [XmlElement(ElementName = "dependsOnVmGroup")]
        public string dependsOnVmGroup
        {
            get
            {
                return this.dependsOnVmGroupField;
            }
            set
            {
                this.dependsOnVmGroupField = value;
            }
        }
    }
}
