/*
 * Adds no members to VMwareDVSHealthCheckConfig, so its serialized form carries only the inherited
 * fields under this type's own name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSTeamingHealthCheckConfig : VMwareDVSHealthCheckConfig {
    }
}
