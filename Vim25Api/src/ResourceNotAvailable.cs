/*
 * A VimFault subclass carrying three strings, containerType, containerName and type. All are plain
 * auto-properties that default to null and are left out of XmlSerializer output while null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceNotAvailable : VimFault {
        [DataMember()]
        [XmlElement()]    
        public string containerType
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string containerName
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string type
        {
            get;set;
        }
    }
}
