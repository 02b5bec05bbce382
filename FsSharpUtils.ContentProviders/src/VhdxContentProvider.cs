/*
 * Opens a VHDX image read-only through DiscUtils and hands it to the shared base reader.
 */
using DiscUtils;

namespace FsSharpUtils.ContentProviders;

public class VhdxContentProvider : DiscUtilsContentProvider
{
    public VhdxContentProvider(string path) : base(path)
    {
    }

    protected override VirtualDisk CreateDisk(string path)
    {
        return new DiscUtils.Vhdx.Disk(path, System.IO.FileAccess.Read);
    }
}
