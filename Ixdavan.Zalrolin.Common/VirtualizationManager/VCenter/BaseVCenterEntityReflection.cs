using System;
using System.Collections.Generic;
using System.Reflection;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    /// <summary>
    /// An inventory entity as last read from vCenter. Copies are deep, so a copy handed out of the
    /// cache shares no list with the cached entity.
    /// </summary>
    public abstract class BaseVCenterEntityReflection
    {
        public string DisplayName { get; set; }

        protected T CopyEntity<T>() where T : BaseVCenterEntityReflection
        {
            var copy = (T)MemberwiseClone();
            foreach (FieldInfo field in GetFields(GetType()))
            {
                field.SetValue(copy, CopyMethods.SafeCopy(field.GetValue(this)));
            }
            return copy;
        }

        /// <summary>
        /// Takes over the other entity's state as it stands, sharing its lists.
        /// </summary>
        protected void ReplaceEntity(BaseVCenterEntityReflection other)
        {
            foreach (FieldInfo field in GetFields(GetType()))
            {
                field.SetValue(this, field.GetValue(other));
            }
        }

        private static IEnumerable<FieldInfo> GetFields(Type type)
        {
            for (; type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    yield return field;
                }
            }
        }
    }
}
