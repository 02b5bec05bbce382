/*
 * A recorder exposing a single operation that dumps its content.
 */
namespace CommonFsSharp.Recorder
{
    public interface ISnifferRecorder
    {
        void DumpContent();
    }
}
