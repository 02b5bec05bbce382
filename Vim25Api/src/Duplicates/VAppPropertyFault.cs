using System;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Vim25Api {
        /// <summary>
        /// Each XmlInclude registers a subtype with XmlSerializer. A derived fault can then be
        /// written and read where this type is declared, carried by an xsi:type attribute. A
        /// subtype left off this list fails to serialize through a VAppPropertyFault reference.
        /// </summary>
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidNetworkInType))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidPropertyType))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidPropertyValue))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingIpPool))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingNetworkIpConfig))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoAvailableIp))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoVcManagedIpConfigured))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotUserConfigurableProperty))]
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VAppPropertyFault : VmConfigFault {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string id { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string category { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string label { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string type { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string value { get; set; }
        }
}
