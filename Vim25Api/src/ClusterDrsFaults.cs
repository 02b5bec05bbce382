/*
 * Pairs a reason string with a list of per-VM fault entries, written as repeated faultsByVm
 * elements.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDrsFaults")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDrsFaults : DynamicData
    {

        private string reasonField;
        [DataMember]
        [XmlElement(ElementName = "reason")]
        public string reason
        {
            get
            {
                return this.reasonField;
            }
            set
            {
                this.reasonField = value;
            }
        }

        /// <summary>
        /// Entries are typed ClusterDrsFaultsFaultsByVm, so a ClusterDrsFaultsFaultsByVirtualDisk
        /// can be stored here. XmlSerializer handles that subclass only if it is registered with
        /// it, for example through XmlInclude.
        /// </summary>
        private ClusterDrsFaultsFaultsByVm[] faultsByVmField;
        [DataMember]
        [XmlElement("faultsByVm")]
        public ClusterDrsFaultsFaultsByVm[] faultsByVm
        {
            get
            {
                return this.faultsByVmField;
            }
            set
            {
                this.faultsByVmField = value;
            }
        }
    }
}
