namespace Ixdavan.Infra
{
    public static class EqualityUtil
    {
        public static bool SafeEquals<T>(T first, T second)
        {
            return first == null ? second == null : first.Equals(second);
        }
    }
}
