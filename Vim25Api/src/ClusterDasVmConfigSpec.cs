/*
 * Wraps one ClusterDasVmConfigInfo in info on top of ArrayUpdateSpec, making it an entry of the
 * dasVmConfigSpec arrays in ClusterConfigSpec and ClusterConfigSpecEx. The inherited members are
 * written before info.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasVmConfigSpec")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasVmConfigSpec : ArrayUpdateSpec
    {
        private ClusterDasVmConfigInfo infoField;
        [DataMember]
        [XmlElement(ElementName = "info")]
        public ClusterDasVmConfigInfo info
        {
            get
            {
                return this.infoField;
            }
            set
            {
                this.infoField = value;
            }
        }
    }
}
