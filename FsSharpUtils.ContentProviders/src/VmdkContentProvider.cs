/*
 * Opens a VMDK image read-only through DiscUtils and hands it to the shared base reader.
 */
using DiscUtils;

namespace FsSharpUtils.ContentProviders;

public class VmdkContentProvider : DiscUtilsContentProvider
{
    public VmdkContentProvider(string path) : base(path)
    {
    }

    protected override VirtualDisk CreateDisk(string path)
    {
        return new DiscUtils.Vmdk.Disk(path, System.IO.FileAccess.Read);
    }
}
