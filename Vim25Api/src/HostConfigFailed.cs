/*
 * A HostConfigFault that carries an array of LocalizedMethodFault values. XmlElement flattens the
 * array into repeated failure elements with no wrapping element.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigFailed : HostConfigFault {
        
        /// <summary>
        /// A null array and an empty array both produce no elements, so the XML doesn't tell them
        /// apart.
        /// </summary>
        private LocalizedMethodFault[] failureField;
        
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault[] failure {
            get {
                return this.failureField;
            }
            set {
                this.failureField = value;
            }
        }
    }
}
