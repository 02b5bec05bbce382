// Stands in for System.Management's PropertyDataCollection: the properties of a WMI object, in the class's order.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class PropertyDataCollection : IEnumerable
    {
        private readonly IList<PropertyData> m_properties;

        internal PropertyDataCollection(IList<PropertyData> properties)
        {
            m_properties = properties;
        }

        public int Count => m_properties.Count;

        public IEnumerator GetEnumerator()
        {
            return m_properties.GetEnumerator();
        }
    }
}
