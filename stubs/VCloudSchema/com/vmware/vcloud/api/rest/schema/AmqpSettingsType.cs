// Stands in for the vCloud SDK's schema class AmqpSettingsType: the AmqpSettings document of the
// vCloud Director REST API (/api/admin/extension/settings/amqp), with the members its callers set and read.
using System.Xml.Serialization;

namespace com.vmware.vcloud.api.rest.schema
{
    [XmlType(Namespace = c_namespace)]
    [XmlRoot("AmqpSettings", Namespace = c_namespace, IsNullable = false)]
    public class AmqpSettingsType
    {
        private const string c_namespace = "http://www.vmware.com/vcloud/v1.5";

        [XmlElement(Order = 0)]
        public string AmqpHost { get; set; }

        [XmlElement(Order = 1)]
        public int AmqpPort { get; set; }

        [XmlElement(Order = 2)]
        public string AmqpUsername { get; set; }

        [XmlElement(Order = 3)]
        public string AmqpPassword { get; set; }

        [XmlElement(Order = 4)]
        public string AmqpExchange { get; set; }

        [XmlElement(Order = 5)]
        public string AmqpVHost { get; set; }
    }
}
