/*
 * Holds the _this reference and a CustomizationSpecItem for serialization under urn:vim25; both
 * members are plain properties with no checks.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateCustomizationSpecRequestType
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
        public CustomizationSpecItem item
        {
            get;
            set;
        }
    }
}
