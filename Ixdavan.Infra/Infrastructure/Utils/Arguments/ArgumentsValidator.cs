using Ixdavan.Infra;

namespace Ixdavan.Infrastructure.Utils.Arguments
{
    public static class ArgumentsValidator
    {
        public static void ValidateIsNotNull(string name, object value)
        {
            ExtendedDiagnostics.AssertNotNull(value, name);
        }

        public static void ValidateStringIsNotNullOrEmpty(string name, string value)
        {
            ExtendedDiagnostics.AssertStringNotNullOrEmpty(value, name);
        }
    }
}
