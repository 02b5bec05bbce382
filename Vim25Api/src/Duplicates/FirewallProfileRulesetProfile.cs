/*
 * An ApplyProfile subtype that adds one key string. It is used as the item type of
 * FirewallProfile.ruleset, and a null key is not written.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FirewallProfileRulesetProfile : ApplyProfile
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string key
        {
            get;
            set;
        }
    }
}
