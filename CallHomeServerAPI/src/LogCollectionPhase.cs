/*
 * Enum of log collection phases in which the last six names are aliases reusing earlier members'
 * values.
 */
namespace CallHomeServerAPI
{
    public enum LogCollectionPhase
    {
        CollectionStarted,
        UploadStarted,
        UploadDone,
        CollectionEnded,
        LogCollectionFailed,
        CollectionAbortedByUser,
        DownloadAbortedByUser,
        UploadAbortedByUser,
        ProcessAbortedByUser,
        Start,
        Collection,
        Download,
        Failed,
        ServerPackagingFailed,
        DownloadFailed,
        /// <summary>
        /// Uploading equals UploadStarted (1), and UploadEnded and LogBundleUploaded both equal
        /// UploadDone (2), so aliases compare equal and ToString may print either name.
        /// </summary>
        Uploading = UploadStarted,
        UploadEnded = UploadDone,
        LogBundleUploaded = UploadDone,
        ServerPackagingEnded = CollectionEnded,
        CollectionFailed = LogCollectionFailed,
        UserAborted = ProcessAbortedByUser
    }
}
