/*
 * Pairs an entity reference with a propertyPath string on top of DynamicData, serialized under
 * urn:vim25; ConflictingConfiguration holds arrays of these.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConflictingConfigurationConfig : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string propertyPath
        {
            get;
            set;
        }
    }
}
