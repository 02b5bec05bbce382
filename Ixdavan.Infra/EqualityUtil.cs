using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixdavan.Infra
{
    public static class EqualityUtil
    {
        public static bool SafeEquals(object first, object second)
        {
            return ReferenceEquals(first, second) || (first != null && first.Equals(second));
        }

        public static bool EqualLists<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }
            return first != null && second != null && first.SequenceEqual(second);
        }

        public static bool EqualsOrderNoMatter<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }
            if (first == null || second == null)
            {
                return false;
            }
            var remaining = second.ToList();
            foreach (var item in first)
            {
                var index = remaining.FindIndex(other => SafeEquals(item, other));
                if (index < 0)
                {
                    return false;
                }
                remaining.RemoveAt(index);
            }
            return remaining.Count == 0;
        }

        public static int GetHashCodeByItems<T>(IEnumerable<T> items)
        {
            return items == null ? 0 : items.Aggregate(0, (hash, item) => hash ^ HashCodeUtils.SafeGetHashCode(item));
        }

        public static bool EqualIgnoreCase(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }
    }
}
