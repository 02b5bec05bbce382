// Stands in for System.Management's PropertyData: one property of a WMI object (or parameter of a method) and its
// value, kept in the property's CIM type.
using System.Globalization;
using WmiStandIn;

namespace System.Management
{
    public class PropertyData
    {
        private object m_value;

        internal PropertyData(CimProperty definition, object value)
        {
            Definition = definition;
            m_value = value;
        }

        public string Name => Definition.Name;

        public object Value
        {
            get => m_value;
            set
            {
                try
                {
                    m_value = value == null ? null : Convert.ChangeType(value, Definition.ValueType, CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
                {
                    throw new ManagementException(ManagementStatus.TypeMismatch, Name + " = " + value);
                }
                IsChanged = true;
            }
        }

        internal CimProperty Definition { get; }

        internal bool IsChanged { get; private set; }

        internal PropertyData Copy()
        {
            return new PropertyData(Definition, m_value) { IsChanged = IsChanged };
        }
    }
}
