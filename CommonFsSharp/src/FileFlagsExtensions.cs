using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonFsSharp
{
    public static class FileFlagsExtensions
    {
        public static IEnumerable<string> GetFlagNames(this FileFlags flags)
        {
            return Enum.GetValues(typeof(FileFlags)).Cast<FileFlags>().Distinct()
                .Where(flag => flag != FileFlags.None && flags.HasFlag(flag))
                .Select(flag => flag.ToString());
        }
    }
}
