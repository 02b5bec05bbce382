using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.Protection
{
    /// <summary>
    /// Copies handed out of a cache: collections are rebuilt item by item, ICopyable items are
    /// copied, and anything else (strings, value types, immutable identifiers) is shared.
    /// </summary>
    public static class CopyMethods
    {
        public static T SafeCopy<T>(T value)
        {
            return (T)CopyObject(value);
        }

        public static T SafeCopyValueType<T>(T value) where T : struct
        {
            return value;
        }

        public static T SafeCopyImmutable<T>(T value)
        {
            return value;
        }

        public static Dictionary<TKey, TValue> SafeCopyKeyOnlyIsCopyable<TKey, TValue>(Dictionary<TKey, TValue> dictionary)
        {
            return dictionary?.ToDictionary(pair => SafeCopy(pair.Key), pair => pair.Value);
        }

        private static object CopyObject(object value)
        {
            if (value == null || value is string || value.GetType().IsValueType)
            {
                return value;
            }

            if (value is IDictionary dictionary)
            {
                var dictionaryCopy = (IDictionary)Activator.CreateInstance(value.GetType());
                foreach (DictionaryEntry entry in dictionary)
                {
                    dictionaryCopy.Add(CopyObject(entry.Key), CopyObject(entry.Value));
                }
                return dictionaryCopy;
            }

            if (value is IList list)
            {
                var listCopy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    listCopy.Add(CopyObject(item));
                }
                return listCopy;
            }

            var copyable = value.GetType().GetInterface(typeof(ICopyable<>).Name);
            return copyable == null ? value : copyable.GetMethod(nameof(ICopyable<object>.Copy)).Invoke(value, null);
        }
    }
}
