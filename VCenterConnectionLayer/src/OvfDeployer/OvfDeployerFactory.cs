/*
 * Chooses which upload transport an OVF deployment uses and builds it with the caller's settings.
 * By default it returns the HttpWebRequest-based deployer; passing false for the last argument
 * gives the HttpClient-based one instead. Both receive the same arguments in the same order, so
 * they differ only in how they upload each disk file.
 */
using NLog;

namespace VCenterConnectionLayer.OvfDeployer
{
    internal class OvfDeployerFactory
    {
        public static IOvfDeployer CreateOvfDeployer(Basics basics,
                                                          Vim25Api.ManagedObjectReference hostMor,
                                                          Vim25Api.ManagedObjectReference datastoreMor,
                                                          Vim25Api.ManagedObjectReference computeResourceMor,
                                                          Vim25Api.ManagedObjectReference[] networkMors,
                                                          string ovfFile,
                                                          Vim25Api.ManagedObjectReference folderMor,
                                                          string newEntityName,
                                                          bool addManagedBy,
                                                          bool isThinProvisioning,
                                                          int timeoutMs,
                                                          bool useWebProxyClientImplementation = true)
        {
            // Callers get only the interface, so the transport can change without any change on
            // their side.
            IOvfDeployer ovfDeployer;

            if (useWebProxyClientImplementation)
            {
                s_logger.Info(@"Using an OvfDeployerViaWebProxy");
                ovfDeployer = new OvfDeployerViaWebProxy(basics, hostMor, datastoreMor, computeResourceMor, networkMors, ovfFile,
                    folderMor, newEntityName, timeoutMs, addManagedBy, isThinProvisioning);
            }
            else
            {
                s_logger.Info(@"Using an OvfDeployerViaHttpClient");
                ovfDeployer = new OvfDeployerViaHttpClient(basics, hostMor, datastoreMor, computeResourceMor, networkMors, ovfFile,
                    folderMor, newEntityName, timeoutMs, addManagedBy, isThinProvisioning);
            }

            return ovfDeployer;

        }

        /// <summary>
        /// Static and initialized before any call to CreateOvfDeployer, so the logging in that
        /// method can use it even though it is declared after it.
        /// </summary>
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
