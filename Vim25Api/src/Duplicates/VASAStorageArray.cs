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
        public class VASAStorageArray : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string name { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string uuid { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string vendorId { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string modelId { get; set; }
        }
}
