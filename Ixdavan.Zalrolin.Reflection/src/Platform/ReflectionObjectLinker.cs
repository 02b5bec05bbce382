/*
 * Dispatches the linking of a parent–child object pair to an action registered for their pair of
 * runtime types. Subclasses fill the map in Init through Register, and Link looks up the action by
 * the type names of the two objects.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform
{
    using System;
    using System.Collections.Generic;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

    public abstract class ReflectionObjectLinker<T> : IReflectionObjectLinker<T>
    {
        private readonly Dictionary<string, Action<object, object>> m_linkMap =
            new Dictionary<string, Action<object, object>>();
        
        protected ReflectionObjectLinker()
        {
        }

        protected abstract void Init();
        
        protected void Register(Type parent, Type child, Action<object, object> a)
        {
            // Dictionary.Add throws ArgumentException if the same parent/child pair is registered
            // twice.
            m_linkMap.Add(BuildKey(parent, child), a);
        }
        
        private static string BuildKey(Type parent, Type child)
        {
            // Only short type names are used, so same-named types from different namespaces share
            // a key; example: "Datacenter" and "Folder" give "Datacenter__Folder".
            return parent.Name + "__" + child.Name;
        }

        public void Link(T parent, T child)
        {
            // Keys come from runtime types, so a derived class needs its own registration even
            // when its base type is registered.
            string key = BuildKey(parent.GetType(), child.GetType());
            if (!m_linkMap.ContainsKey(key))
            {
                // An unregistered pair fails the whole link, which ReflectionTreeBuilder turns
                // into a BuildTreeFailed result.
                throw new Exception("oops. invalid zlink entry - " + key);
            }

            m_linkMap[key].Invoke(parent, child);
        }
    }
}
