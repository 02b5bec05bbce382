using System.Collections.Generic;

namespace Ixdavan.Zalrolin.Common.Protection
{
    public static class CopyMethodsExtensions
    {
        public static T SafeCopy<T>(this T value)
        {
            return CopyMethods.SafeCopy(value);
        }

        public static T SafeCopyValueType<T>(this T value) where T : struct
        {
            return value;
        }

        public static T SafeCopyImmutable<T>(this T value)
        {
            return value;
        }

        public static Dictionary<TKey, TValue> SafeCopyKeyOnlyIsCopyable<TKey, TValue>(this Dictionary<TKey, TValue> dictionary)
        {
            return CopyMethods.SafeCopyKeyOnlyIsCopyable(dictionary);
        }
    }
}
