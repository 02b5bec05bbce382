/*
 * Wraps one ClusterDpmHostConfigInfo in info on top of ArrayUpdateSpec, forming an entry of
 * ClusterConfigSpecEx.dpmHostConfigSpec. The inherited members are written before info.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDpmHostConfigSpec")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDpmHostConfigSpec : ArrayUpdateSpec
    {
        private ClusterDpmHostConfigInfo infoField;
        [DataMember]
        [XmlElement(ElementName = "info")]
        public ClusterDpmHostConfigInfo info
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
