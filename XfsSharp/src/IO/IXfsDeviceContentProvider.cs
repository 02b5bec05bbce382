/*
 * Content provider that also reports its device kind and size in bytes.
 */
using CommonFsSharp.Interfaces;

namespace XfsSharp.IO
{
    internal interface IXfsDeviceContentProvider : IContentProvider
    {
        XfsDeviceType Type { get; }
        ulong SizeInBytes { get; }
    }

    internal enum XfsDeviceType
    {
        FileSystem,
        Log,
        RealTime
    }
}
