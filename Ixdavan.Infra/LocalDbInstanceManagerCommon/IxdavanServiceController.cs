using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using ServiceManagerStandIn;
using SqlServerStandIn;

namespace Ixdavan.Infra.LocalDbInstanceManagerCommon
{
    /// <summary>
    /// Asks the service control manager about one service; every call runs off the caller's thread.
    /// </summary>
    public sealed class IxdavanServiceController
    {
        private readonly string m_serviceName;

        public IxdavanServiceController(string serviceName)
        {
            m_serviceName = serviceName;
        }

        public Task<bool> IsServiceExists()
        {
            return Task.Run(() => ServiceControlManager.Exists(m_serviceName));
        }

        public Task<bool> IsServiceRunning()
        {
            return Task.Run(() => ServiceControlManager.IsRunning(m_serviceName));
        }

        public Task<bool> StartServiceAsync(Action<Exception> onError)
        {
            return Task.Run(() =>
            {
                try
                {
                    ServiceControlManager.Start(m_serviceName);
                    return ServiceControlManager.IsRunning(m_serviceName);
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            });
        }

        /// <summary>
        /// Deletes the LocalDB instance the embedded database service shares; its database files stay.
        /// </summary>
        public Task DeleteInstanceAsync()
        {
            var server = new SqlConnectionStringBuilder { DataSource = $@"(localdb)\.\{LocalDbInstanceManagerServiceTweaks.SharedInstanceName}" };
            return Task.Run(() => new SqlServerInstance(server.ConnectionString).DeleteInstance());
        }

        /// <summary>
        /// Replaces the service's dependencies with the given ones; the outcome goes to onSuccess or, with the
        /// error, to onError.
        /// </summary>
        public Task<T> SetServiceDependencies<T>(List<string> dependencies, Func<string, T> onSuccess, Func<string, T> onError)
        {
            return Task.Run(() =>
            {
                try
                {
                    ServiceControlManager.SetDependencies(m_serviceName, dependencies.ToArray());
                    return onSuccess($"{m_serviceName} depends on {string.Join(", ", dependencies)}");
                }
                catch (Exception e)
                {
                    return onError(e.Message);
                }
            });
        }

        public Task<bool> MatchExpectedDependencies(string[] expectedDependencies)
        {
            return Task.Run(() => EqualityUtil.EqualsOrderNoMatter(
                ServiceControlManager.GetDependencies(m_serviceName).Select(name => name.ToLowerInvariant()),
                expectedDependencies.Select(name => name.ToLowerInvariant())));
        }
    }
}
