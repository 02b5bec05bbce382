/*
 * Groups the _this reference, an entity reference and an AlarmSpec for serialization under
 * urn:vim25, with no logic or validation of its own.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateAlarmRequestType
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
        public ManagedObjectReference entity
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public AlarmSpec spec
        {
            get;
            set;
        }
    }
}
