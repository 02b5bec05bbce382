using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ixdavan.Infra.Extensions
{
    public static class EnumerableExtensions
    {
        public static string ListAsString(this IEnumerable items, string separator = ", ")
        {
            return items == null ? "null" : "[" + string.Join(separator, items.Cast<object>()) + "]";
        }

        public static string DictionaryAsString<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            return dictionary == null ? "null" : "{" + string.Join(", ", dictionary.Select(pair => pair.Key + "=" + pair.Value)) + "}";
        }
    }
}
