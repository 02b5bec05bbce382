using System;
using System.Linq;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public static class EsxHostVersions
    {
        public static readonly HostVersion Version50 = new HostVersion(new Version(5, 0));

        /// <summary>
        /// Reads the leading numbers of a version string such as "6.7.0"; missing or unreadable
        /// parts count as 0.
        /// </summary>
        public static HostVersion EsxVersionStringToHostVersion(string esxVersion)
        {
            var parts = (esxVersion ?? string.Empty).Split('.')
                .Select(part => new string(part.TakeWhile(char.IsDigit).ToArray()))
                .Select(digits => digits.Length == 0 ? 0 : int.Parse(digits))
                .Concat(Enumerable.Repeat(0, 3))
                .ToArray();
            return new HostVersion(new Version(parts[0], parts[1], parts[2]));
        }
    }
}
