/*
 * Holds the _this reference and a HostNvmeConnectSpec for serialization under urn:vim25; the class
 * only stores the two values.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConnectNvmeControllerRequestType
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
        public HostNvmeConnectSpec connectSpec
        {
            get;
            set;
        }
    }
}
