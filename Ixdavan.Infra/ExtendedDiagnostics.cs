using System;

namespace Ixdavan.Infra
{
    public static class ExtendedDiagnostics
    {
        public static void AssertNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        public static void AssertStringNotNullOrEmpty(string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Value must not be null or empty", name);
            }
        }
    }
}
