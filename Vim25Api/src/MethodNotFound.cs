/*
 * Invalid-request fault that reports which method name was not found and on which receiver
 * reference.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MethodNotFound : InvalidRequest
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference receiver { get; set; }
        /// <summary>
        /// The method name is a plain string and is not matched against any C# member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String method { get; set; }
    }
}
