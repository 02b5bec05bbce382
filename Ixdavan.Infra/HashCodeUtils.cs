namespace Ixdavan.Infra
{
    public static class HashCodeUtils
    {
        public static int SafeGetHashCode(object value)
        {
            return value == null ? 0 : value.GetHashCode();
        }
    }
}
