using System.Collections.Generic;

namespace Ixdavan.Infra.Extensions.CollectionExtensions
{
    public static class DictionaryExtensions
    {
        public static TValue GetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key)
        {
            return key != null && dictionary.TryGetValue(key, out TValue value) ? value : default(TValue);
        }
    }
}
