/*
 * Subtype of OvfExport adding a VirtualCdrom reference and a filename string, both serialized as
 * elements under urn:vim25 alongside the inherited members.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConnectedIso : OvfExport
    {
        [DataMember]
        [XmlElement]
        public VirtualCdrom cdrom
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string filename
        {
            get;
            set;
        }
    }
}
