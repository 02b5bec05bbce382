/*
 * Derives from DvsFault and adds one array of ConflictingConfigurationConfig entries, each written
 * as a separate configInConflict element.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConflictingConfiguration : DvsFault
    {
        [DataMember]
        [XmlElement]
        public ConflictingConfigurationConfig[] configInConflict
        {
            get;
            set;
        }
    }
}
