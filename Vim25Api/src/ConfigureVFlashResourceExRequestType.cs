/*
 * Carries the _this reference and a string array of device paths for serialization under
 * urn:vim25.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureVFlashResourceExRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        /// <summary>
        /// Each path becomes its own devicePath element, and the strings are not checked.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] devicePath
        {
            get;
            set;
        }
    }
}
