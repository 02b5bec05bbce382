using System;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Vim25Api {
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VAppPropertySpec : ArrayUpdateSpec {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VAppPropertyInfo info { get; set; }
        }
}
