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
        public class VasaProviderContainerSpec : DynamicData {
            /// <summary>
            /// An array marked XmlElement is written as repeated vasaProviderInfo elements with no
            /// wrapper element. A null array and an empty array both produce no elements, and
            /// reading that back yields null rather than an empty array.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VimVasaProviderInfo[] vasaProviderInfo { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string scId { get; set; }

            /// <summary>
            /// deleted is a plain bool with no ShouldSerialize method, so it is always written. An
            /// unset instance sends false, and a missing element reads back as false.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public bool deleted { get; set; }
        }
}
