/*
 * Describes a change to a cluster's configuration for XmlSerializer and DataContractSerializer,
 * deriving straight from DynamicData rather than ComputeResourceConfigSpec. It sends dasConfig and
 * drsConfig as whole objects, and the per-VM and rule changes as arrays of update entries written
 * as repeated elements. Properties are plain field accessors with no checks, and anything left
 * null is left out of XmlSerializer output.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterConfigSpec")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterConfigSpec : DynamicData
    {
        private ClusterDasConfigInfo dasConfigField;

        [DataMember]
        [XmlElement(ElementName = "dasConfig")]
        public ClusterDasConfigInfo dasConfig
        {
            get
            {
                return dasConfigField;
            }
            set
            {
                dasConfigField = value;
            }
        }

        private ClusterDasVmConfigSpec[] dasVmConfigSpecField;

        [DataMember(Name = "dasVmConfigSpec")]
        [XmlElement("dasVmConfigSpec")]
        public ClusterDasVmConfigSpec[] dasVmConfigSpec
        {
            get
            {
                return dasVmConfigSpecField;
            }
            set
            {
                dasVmConfigSpecField = value;
            }
        }

        private ClusterDrsConfigInfo drsConfigField;

        [DataMember]
        [XmlElement(ElementName = "drsConfig")]
        public ClusterDrsConfigInfo drsConfig
        {
            get
            {
                return drsConfigField;
            }
            set
            {
                drsConfigField = value;
            }
        }

        private ClusterDrsVmConfigSpec[] drsVmConfigSpecField;

        [DataMember(Name = "drsVmConfigSpec")]
        [XmlElement("drsVmConfigSpec")]
        public ClusterDrsVmConfigSpec[] drsVmConfigSpec
        {
            get
            {
                return drsVmConfigSpecField;
            }
            set
            {
                drsVmConfigSpecField = value;
            }
        }

        /// <summary>
        /// The element name is rulesSpec, while ClusterConfigInfoEx reports current rules under
        /// rule. Changing the attribute argument changes the element the receiving side sees.
        /// </summary>
        private ClusterRuleSpec[] rulesSpecField;

        [DataMember(Name = "rulesSpec")]
        [XmlElement("rulesSpec")]
        public ClusterRuleSpec[] rulesSpec
        {
            get
            {
                return rulesSpecField;
            }
            set
            {
                rulesSpecField = value;
            }
        }
    }
}
