// Stands in for System.Management's ManagementObjectCollection: the objects a query found, and its enumerator.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectCollection : ICollection, IDisposable
    {
        private readonly IList<ManagementObject> m_objects;

        internal ManagementObjectCollection(IList<ManagementObject> objects)
        {
            m_objects = objects;
        }

        public int Count => m_objects.Count;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            ((ICollection)m_objects).CopyTo(array, index);
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(m_objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly IList<ManagementObject> m_objects;
            private int m_position = -1;

            internal ManagementObjectEnumerator(IList<ManagementObject> objects)
            {
                m_objects = objects;
            }

            public ManagementBaseObject Current => m_objects[m_position];

            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                return ++m_position < m_objects.Count;
            }

            public void Reset()
            {
                m_position = -1;
            }

            public void Dispose()
            {
            }
        }
    }
}
