/*
 * An ApplyProfile that holds FirewallProfileRulesetProfile items. They are written as repeated
 * ruleset elements without a wrapper, and nothing is written when the array is null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FirewallProfile : ApplyProfile
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public FirewallProfileRulesetProfile[] ruleset
        {
            get;
            set;
        }
    }
}
