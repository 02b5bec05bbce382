using LogCollector.Abstract;
using System;
using System.IO;
using System.Threading.Tasks;

namespace LogCollector
{
    public interface IApplianceLogCollector
    {
        Task<string[]> GetLoggingApplications();
        Task<LoggingApplicationStats[]> GetLoggingApplicationsStats();
        Task<Guid> PrepareLogsForCollection(LogCollectionQuery query);
        Task<bool> CheckStatus(Guid collectionId);
        Task<LogFileInfo[]> GetBundleInfo(Guid collectionId);
        FileStream DownloadFile(Guid collectionId, Guid fileId);
        void FinishCollecting(Guid collectionId);
    }
}
