using System.Collections.Generic;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Recorder;
using Ixdavan.Infra;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;
using System.Diagnostics;
using VolumeFsSharp;

namespace FsSharpUtils;

public static class FsSharpUtils
{
    /// <summary>
    /// Without a recorder, a NullSnifferRecorder is passed in its place.
    /// </summary>
    public static IReadOnlyCollection<IFileSystem> GetFs(IDiskContentProvider contentProvider, ulong diskMountIdForAnalytics = 0)
    {
        return GetFs(contentProvider, diskMountIdForAnalytics, new NullSnifferRecorder());
    }

    public static IReadOnlyCollection<IFileSystem> GetFs(IDiskContentProvider contentProvider, ulong diskMountIdForAnalytics, ISnifferRecorder snifferRecorder)
    {
        // Wraps the single source in a one-element array so all overloads share one path.
        return GetFs(new[] { contentProvider }, diskMountIdForAnalytics, snifferRecorder);
    }

    public static IReadOnlyCollection<IFileSystem> GetFs(IEnumerable<IDiskContentProvider> contentProviders, ulong diskMountIdForAnalytics = 0)
    {
        return GetFs(contentProviders, diskMountIdForAnalytics, new NullSnifferRecorder());
    }

    /// <summary>
    /// Runs file-system detection over the given sources and returns what was found. Content is
    /// dumped when the content-recording tweak equals Always, and always when detection throws.
    /// </summary>
    public static IReadOnlyCollection<IFileSystem> GetFs(
        IEnumerable<IDiskContentProvider> contentProviders,
        ulong diskMountIdForAnalytics,
        ISnifferRecorder snifferRecorder)
    {
        IVolumeFsAnalyzer analyzer = new VolumeFsAnalyzer(snifferRecorder);

        var timer = new Stopwatch();
        timer.Start();

        IReadOnlyCollection<IFileSystem> fsAcquired;
        try
        {
            fsAcquired = analyzer.GetFs(contentProviders);
            // Only Always triggers a dump on success; other values leave the recorder
            // untouched here.
            if (Tweaks.Get<FsSharpTweaksRepository>().FsSharpRecordContent.Value == (int)FsSharpRecordContentEnum.Always)
            {
                snifferRecorder.DumpContent();
            }
        }
        catch
        {
            // The dump happens before rethrowing, so the recorded content is kept even though the
            // caller only sees the exception.
            snifferRecorder.DumpContent();
            throw;
        }

        timer.Stop();
        return fsAcquired;
    }
}
