/*
 * Contract for objects that produce an FsStream over some content.
 */
using CommonFsSharp.Streams;

namespace XfsSharp.Streams
{
    internal interface IFsStreamCreator
    {
        FsStream GetStream();
    }
}
