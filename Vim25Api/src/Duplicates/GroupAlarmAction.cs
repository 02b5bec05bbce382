/*
 * Bundles several alarm actions into one AlarmAction. Because each entry is itself an AlarmAction,
 * groups can nest.
 */
namespace Vim25Api
{
    /// <summary>Group several alarm actions.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GroupAlarmAction : AlarmAction
    {
        
        /// <summary>
        /// Written as repeated action elements in array order with no wrapper; null or empty writes
        /// none.
        /// </summary>
        private AlarmAction[] actionField;
        
        /// <summary>Alarm actions to be grouped</summary>
        [System.Xml.Serialization.XmlElementAttribute("action", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmAction[] action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }
    }
}
