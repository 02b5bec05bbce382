/*
 * Maps reflection objects to platform entities through translation functions that subclasses
 * register with Register, keyed by type.
 */
using System;
using System.Collections.Generic;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public abstract class PlatformEntityConverter<T> : IPlatformEntityConverter<T>
    {
        protected abstract void Init();

        protected void Register(Type type, Func<T, IIdentifier, IPlatformEntity> translateFunc)
        {
            // Keyed by the simple type name, so registering the same name again replaces the
            // earlier function.
            m_translator[type.Name] = translateFunc;
        }

        public IPlatformEntity Convert(T reflectionObj, IIdentifier parent)
        {
            // If the object's type name was never registered, the dictionary indexer throws
            // KeyNotFoundException.
            return m_translator[reflectionObj.GetType().Name].Invoke(reflectionObj, parent);
        }

        private readonly Dictionary<string, Func<T, IIdentifier, IPlatformEntity>> m_translator = new Dictionary<string, Func<T, IIdentifier, IPlatformEntity>>();
    }
}
