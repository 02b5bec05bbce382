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
        public class VAppPropertyInfo : DynamicData {
            /// <summary>
            /// key is a plain int and is always emitted. A new VAppPropertyInfo that is not
            /// assigned a key goes out with key 0.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public int key { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string classId { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string instanceId { get; set; }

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
            public string typeReference { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public System.Nullable<bool> userConfigurable { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string defaultValue { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string value { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string description { get; set; }

            /// <summary>
            /// XmlSerializer finds this method by its name, ShouldSerialize followed by the exact
            /// property name, and leaves the userConfigurable element out when it returns false.
            /// Renaming the property without renaming this method makes the serializer ignore the
            /// method. A null value would then be written as an explicit nil element rather than
            /// being omitted.
            /// </summary>
            public bool ShouldSerializeuserConfigurable() { return this.userConfigurable != null; }
        }
}
