// Stands in for System.Management's ManagementBaseObject: a WMI class, instance or method parameter set with its
// properties; two objects are equal when they are of one class with the same property values.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using WmiStandIn;

namespace System.Management
{
    public class ManagementBaseObject : ICloneable
    {
        private const string c_parametersClass = "__PARAMETERS";

        private ManagementPath m_classPath;
        private List<PropertyData> m_properties;

        internal ManagementBaseObject()
        {
        }

        public object this[string propertyName]
        {
            get => Property(propertyName).Value;
            set => Property(propertyName).Value = value;
        }

        public PropertyDataCollection Properties
        {
            get
            {
                Initialize();
                return new PropertyDataCollection(m_properties);
            }
        }

        public ManagementPath ClassPath
        {
            get
            {
                Initialize();
                return m_classPath;
            }
        }

        internal bool IsClassObject { get; private set; }

        internal IEnumerable<PropertyData> ChangedProperties => m_properties.Where(property => property.IsChanged);

        public virtual object Clone()
        {
            var copy = (ManagementBaseObject)MemberwiseClone();
            copy.m_properties = m_properties?.Select(property => property.Copy()).ToList();
            return copy;
        }

        public string GetText(TextFormat format)
        {
            Initialize();
            var text = new StringWriter();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement(IsClassObject ? "CLASS" : "INSTANCE");
                writer.WriteAttributeString(IsClassObject ? "NAME" : "CLASSNAME", m_classPath.ClassName);
                foreach (var property in m_properties)
                {
                    writer.WriteStartElement("PROPERTY");
                    writer.WriteAttributeString("NAME", property.Name);
                    writer.WriteAttributeString("CLASSORIGIN", m_classPath.ClassName);
                    writer.WriteAttributeString("TYPE", property.Definition.CimType);
                    if (property.Value != null)
                    {
                        writer.WriteElementString("VALUE", property.Value is bool flag ? (flag ? "TRUE" : "FALSE") : Convert.ToString(property.Value, Globalization.CultureInfo.InvariantCulture));
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ManagementBaseObject other))
            {
                return false;
            }
            Initialize();
            other.Initialize();
            return string.Equals(m_classPath.ClassName, other.m_classPath.ClassName, StringComparison.OrdinalIgnoreCase) && IsClassObject == other.IsClassObject
                && m_properties.Select(property => property.Value).SequenceEqual(other.m_properties.Select(property => property.Value));
        }

        public override int GetHashCode()
        {
            Initialize();
            return StringComparer.OrdinalIgnoreCase.GetHashCode(m_classPath.ClassName);
        }

        internal virtual void Initialize()
        {
        }

        internal void Load(ManagementPath classPath, IEnumerable<CimProperty> definitions, IDictionary<string, object> values)
        {
            m_classPath = classPath;
            IsClassObject = values == null;
            m_properties = definitions.Select(definition => new PropertyData(definition, values == null || !values.TryGetValue(definition.Name, out var value) ? null : value)).ToList();
        }

        internal Dictionary<string, object> Values()
        {
            Initialize();
            return m_properties.ToDictionary(property => property.Name, property => property.Value, StringComparer.OrdinalIgnoreCase);
        }

        internal static ManagementBaseObject ParametersOf(CimProperty[] parameters, IDictionary<string, object> values = null)
        {
            if (parameters == null)
            {
                return null;
            }
            var parameterSet = new ManagementBaseObject();
            parameterSet.Load(new ManagementPath(c_parametersClass), parameters, values ?? new Dictionary<string, object>());
            return parameterSet;
        }

        private PropertyData Property(string propertyName)
        {
            Initialize();
            return m_properties.FirstOrDefault(property => string.Equals(property.Name, propertyName, StringComparison.OrdinalIgnoreCase))
                ?? throw new ManagementException(ManagementStatus.NotFound, m_classPath.ClassName + "." + propertyName);
        }
    }
}
