/*
 * Pairs the _this reference with an EventFilterSpec filter for urn:vim25 serialization;
 * CreateCollectorForTasksRequestType has the same shape with a TaskFilterSpec.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateCollectorForEventsRequestType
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
        public EventFilterSpec filter
        {
            get;
            set;
        }
    }
}
