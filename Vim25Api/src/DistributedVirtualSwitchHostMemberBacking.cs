/*
 * Serves as a base for backing types and has no members of its own. Its XmlInclude registers
 * DistributedVirtualSwitchHostMemberPnicBacking, so that subclass round-trips through properties
 * declared as this type.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributedVirtualSwitchHostMemberPnicBacking))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberBacking : DynamicData {
    }
}
