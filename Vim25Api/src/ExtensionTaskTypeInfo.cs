using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// Task type declared by an extension.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionTaskTypeInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string taskID { get; set; }
    }
}
