using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    // can't be a directory when a file exist with the same name. Watch out.
    public interface IDirectory
    {
        IEnumerable<IDirEntry> GetEntries();

        IEnumerable<IDirEntry> GetEntries(string name); // Since name in IFat12x is limited to lowercase only, so we need the adjusted name. e.g. lower case
    }
}
