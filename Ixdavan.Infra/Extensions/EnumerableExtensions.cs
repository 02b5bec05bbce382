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

        public static IEnumerable<T> WhereNotNull<T>(this IEnumerable<T> items) where T : class
        {
            return items.Where(item => item != null);
        }

        /// <summary>
        /// Does not depend on the order of the items, so lists equal in any order hash alike.
        /// </summary>
        public static int EnumerableGetHashCode<T>(this IEnumerable<T> items)
        {
            return EqualityUtil.GetHashCodeByItems(items);
        }

        public static string DictionaryAsString<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            return dictionary == null ? "null" : "{" + string.Join(", ", dictionary.Select(pair => pair.Key + "=" + pair.Value)) + "}";
        }

        public static IReadOnlyList<T> ToReadOnlyList<T>(this IEnumerable<T> items)
        {
            return items.ToList();
        }
    }
}
