/*
 * Alarm action that names a method and supplies its arguments.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MethodAction : Action
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String name { get; set; }
        /// <summary>
        /// The arguments are written as repeated argument elements with no wrapper, in array order.
        /// A null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public MethodActionArgument[] argument { get; set; }
    }
}
