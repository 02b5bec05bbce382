/*
 * Carries the _this reference, a container reference, a string array of type names and a recursive
 * flag for urn:vim25 serialization; each type entry becomes its own type element.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateContainerViewRequestType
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
        public ManagedObjectReference container
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string[] type
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable bool, so false is sent when it is never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool recursive
        {
            get;
            set;
        }
    }
}
