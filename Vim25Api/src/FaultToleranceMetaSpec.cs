/*
 * Holds the single datastore reference that FaultToleranceConfigSpec.metaDataPath points to.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceMetaSpec : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference metaDataDatastore { get; set; }
    }
}
