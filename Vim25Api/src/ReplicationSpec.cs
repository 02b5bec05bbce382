/*
 * A DynamicData subclass with one member, replicationGroupId, which XmlSerializer and
 * DataContractSerializer write under that same name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationSpec : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public ReplicationGroupId replicationGroupId
        {
            get;set;
        }
    }
}
