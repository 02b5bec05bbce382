/*
 * Opens a VHD image read-only through DiscUtils and hands it to the shared base reader.
 */
using DiscUtils;

namespace FsSharpUtils.ContentProviders;

public class VhdContentProvider : DiscUtilsContentProvider
{
    public VhdContentProvider(string path) : base(path)
    {
    }

    protected override VirtualDisk CreateDisk(string path)
    {
        return new DiscUtils.Vhd.Disk(path, System.IO.FileAccess.Read);
    }
}
