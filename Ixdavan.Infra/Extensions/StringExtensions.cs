namespace Ixdavan.Infra.Extensions
{
    public static class StringExtensions
    {
        public static string RemoveLeadingSlashIfExist(this string value)
        {
            return value != null && value.StartsWith("/") ? value.Substring(1) : value;
        }
    }
}
