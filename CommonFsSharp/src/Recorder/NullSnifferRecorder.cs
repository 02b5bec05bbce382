namespace CommonFsSharp.Recorder
{
    /// <summary>
    /// Records nothing, so there is nothing to dump.
    /// </summary>
    public class NullSnifferRecorder : ISnifferRecorder
    {
        public void DumpContent()
        {
        }
    }
}
