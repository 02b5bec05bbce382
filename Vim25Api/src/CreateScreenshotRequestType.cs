/*
 * Contains only _this, so a serialized instance carries just that one reference element as its
 * whole payload.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateScreenshotRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
}
