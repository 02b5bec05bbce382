namespace Ixdavan.Infra.Extensions
{
    public static class StringExtensions
    {
        public static string ToEmptyIfNull(this string value)
        {
            return value ?? string.Empty;
        }

        public static string TrimWrapping(this string value, char wrapping)
        {
            if (value.Length >= 2 && value[0] == wrapping && value[value.Length - 1] == wrapping)
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }

        public static string RemoveLeadingSlashIfExist(this string value)
        {
            return value != null && value.StartsWith("/") ? value.Substring(1) : value;
        }
    }
}
