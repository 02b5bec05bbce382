/*
 * An AlarmExpression subtype that groups an array of child expressions, serialized in the
 * urn:vim25 namespace.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AndAlarmExpression : AlarmExpression {
        
        private AlarmExpression[] expressionField;
        
        /// <summary>
        /// Each child is written as a repeated expression element with no wrapper, and a child may
        /// be any subtype registered on AlarmExpression.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("expression")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmExpression[] expression {
            get {
                return this.expressionField;
            }
            set {
                this.expressionField = value;
            }
        }
    }
}
