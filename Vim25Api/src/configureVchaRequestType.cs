/*
 * Holds the _this reference and a VchaClusterConfigSpec for urn:vim25 serialization; the lowercase
 * class name is also its XML type name, since XmlType sets only the namespace.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class configureVchaRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VchaClusterConfigSpec configSpec
        {
            get;
            set;
        }
    }
}
