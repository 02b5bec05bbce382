using System;
using System.Runtime.CompilerServices;

namespace Ixdavan.Infra.Log
{
    public static class NonFormattableString
    {
        public static FormattableString Create(string text)
        {
            return FormattableStringFactory.Create("{0}", text);
        }
    }
}
