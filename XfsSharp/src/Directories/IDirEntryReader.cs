/*
 * Contract for anything that yields a directory's entries as IDirEntry items.
 */
using System.Collections.Generic;
using CommonFsSharp.Interfaces;

namespace XfsSharp.Directories
{
    public interface IDirEntryReader
    {      
        IEnumerable<IDirEntry> ReadEntries();
    }
}
