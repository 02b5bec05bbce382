/*
 * Lists the applications that have logs by taking the immediate subdirectories of the log root,
 * keeping only each one's last path segment and sorting the names with the default comparer.
 */
using System.IO.Abstractions;
using System.Linq;
using LogCollector.Infra;

namespace LogCollector.Executors
{
    internal class GetLoggingApplicationsExecutor
    {
        private readonly string m_path;
        private readonly IFileSystem m_fileSystem;

        public GetLoggingApplicationsExecutor(string path, IFileSystem fileSystem)
        {
            m_path = path;
            m_fileSystem = fileSystem;
        }

        public string[] GetLoggingApplications() 
            => m_fileSystem
                .Directory
                .GetDirectories(m_path)
                .Select(p => m_fileSystem.GetShortDirectoryName(p))
                .OrderBy(x => x)
                .ToArray();
    }
}
