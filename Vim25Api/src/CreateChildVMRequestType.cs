/*
 * Carries the _this reference, a VirtualMachineConfigSpec and a host reference for serialization
 * under urn:vim25; a null host is omitted from XmlSerializer output rather than written as nil.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateChildVMRequestType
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
        public VirtualMachineConfigSpec config
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host
        {
            get;
            set;
        }
    }
}
