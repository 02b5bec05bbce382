/*
 * Creates a VM or vApp from an OVF descriptor through the server's lease-based import. Execute
 * checks that the target name is free, reads the resource pool from the compute resource and asks
 * the OVF manager for an import spec. It then imports the vApp, polls the lease until it is ready
 * or in error, and on ready uploads each disk file to its device URL. Subclasses supply only
 * OvfUploadVmdkFile, the HTTP transfer of one file. The import spec, its total byte count and the
 * resource pool are stored in fields during Execute and read later by Deploy and
 * PrepareOvfCreateImportSpecResult, so those run only after Execute has set them.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Threading;
using Vim25Api;
using FileInfo = System.IO.FileInfo;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.Concurrency.Utils;
using Ixdavan.Infra;

namespace VCenterConnectionLayer.OvfDeployer
{
    internal abstract class OvfDeployer : IOvfDeployer
    {
        /// <summary>
        /// Lease states the poll loop accepts as known; only "ready" and "error" end the wait,
        /// while the other two keep it polling.
        /// </summary>
        static readonly string[] s_ValidStates = { "ready", "error", "done", "initializing" };
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected readonly Basics m_basics;
        protected readonly Vim25Api.ManagedObjectReference m_hostMor;
        protected readonly Vim25Api.ManagedObjectReference m_datastoreMor;
        protected readonly Vim25Api.ManagedObjectReference m_computeResourceMor;
        protected readonly Vim25Api.ManagedObjectReference[] m_networkMors;
        protected readonly string m_ovfFile;
        protected readonly Vim25Api.ManagedObjectReference m_folderMor;
        protected readonly string m_newEntityName;
        /// <summary>
        /// Sum of the sizes in the import spec's file items, set by Execute; a value of 0 stops the
        /// deployment before any import starts.
        /// </summary>
        protected long m_ovfFileBytes;
        /// <summary>
        /// Read from the compute resource in Execute, before the import spec is built, because both
        /// CreateImportSpec and ImportVApp need it.
        /// </summary>
        protected ManagedObjectReference m_resourcePoolMor;
        protected Vim25Api.OvfCreateImportSpecResult m_ovfCreateImportSpec;
        /// <summary>
        /// A negative value makes the lease wait loop poll with no time limit; the HTTP client
        /// subclass also uses this value as its request timeout.
        /// </summary>
        protected readonly int m_timeoutInMilliSeconds;
        /// <summary>
        /// Uploads one local file to a lease device URL: isCreate chooses PUT over POST, and the
        /// delegate receives the byte count of each chunk written.
        /// </summary>
        protected abstract void OvfUploadVmdkFile(bool isCreate, string urlStr, string localFilePath, UploadFileStatusDelegate uploadUpdateStatus);
        protected bool AddManagedBy { get; }
        protected bool IsThinProvisioning { get; }

        public OvfDeployer(Basics basics, Vim25Api.ManagedObjectReference hostMor, Vim25Api.ManagedObjectReference datastoreMor, Vim25Api.ManagedObjectReference computeResourceMor, Vim25Api.ManagedObjectReference[] networkMors, string ovfFile, Vim25Api.ManagedObjectReference folderMor, string newEntityName, int timeoutInMilliSeconds, bool addManagedBy, bool isThinProvisioning)
        {
            m_basics = basics;
            m_hostMor = hostMor;
            m_datastoreMor = datastoreMor;
            m_computeResourceMor = computeResourceMor;
            m_networkMors = networkMors;
            m_ovfFile = ovfFile;
            m_folderMor = folderMor;
            m_newEntityName = newEntityName;
            m_timeoutInMilliSeconds = timeoutInMilliSeconds;
            AddManagedBy = addManagedBy;
            IsThinProvisioning = isThinProvisioning;
        }

        public Vim25Api.ManagedObjectReference Execute()
        {
            s_logger.Info("Start create VM from OVF file");

            ValidationsBeforeOperation();

            // Must run before PrepareOvfCreateImportSpecResult, which passes this field to
            // CreateImportSpec.
            m_resourcePoolMor = m_basics.GetMoRefProp(m_computeResourceMor, "resourcePool");

            m_ovfCreateImportSpec = PrepareOvfCreateImportSpecResult();
            if (m_ovfCreateImportSpec == null)
            {
                Basics.Error("Can't initiate OvfCreateImportSpecResult");
                return null;
            }

            LogCreateImportSpecErrors(m_ovfCreateImportSpec);

            // Zero means no file items, or none with a size, so the import cannot carry any disk
            // data.
            m_ovfFileBytes = CalculateOvfFileSize(m_ovfCreateImportSpec);

            if (m_ovfFileBytes == 0)
            {
                throw new VMBasicsOfvImportSpecCreationException("Corrupt OVF import settings. Something is not supported on this environment ");
            }

            // The attempt count and delay come from tweak settings and are handed to RetryUtils,
            // which repeats the whole import, lease wait and upload block.
            int retryCount = (int)Tweaks.Get<ZTweaksRepository>().DeployOvfNumOfRetry;
            int retryDelay = (int)Tweaks.Get<ZTweaksRepository>().DeployOvfNumOfRetryFrequencyInMs;
            RetryUtils.RetryAction<Exception>(() =>
            {
                // A new lease is requested on each attempt, so a retry does not reuse a lease that
                // an earlier attempt may have aborted.
                var httpNfcLeaseMor = m_basics.ImportVApp(m_resourcePoolMor, m_ovfCreateImportSpec.importSpec, m_folderMor, m_hostMor);

                string state = OvfWaitUntilLeaseIsReady(httpNfcLeaseMor);

                if (state.Equals("ready"))
                {
                    Deploy(httpNfcLeaseMor);
                }
                else if (state.Equals("error"))
                {
                    Basics.Error("Error in receive lease to execute the deploy operation. check for errors in vCenter");
                }
                else
                {
                    s_logger.Warn("unexpected httpNfcLeaseMor state: {0} (implementation changed?)", state);
                }
            }, () => { }, retryCount, retryDelay);

            // Looks the new entity up by name in the target folder; it is null when nothing with
            // that name is found.
            var newEntityMor = m_basics.GetObjectInFolder(m_folderMor, m_newEntityName, false);

            if (newEntityMor != null && AddManagedBy)
            {
                AddManagedByToVMSpec(newEntityMor);
            }

            return newEntityMor;
        }

        /// <summary>
        /// Uploads every file the lease asks for and then completes the lease. Progress goes to the
        /// server through OvfLeaseUpdater as chunks are written. Any failure moves the lease to 100
        /// percent, aborts it with a generic fault and rethrows. A tolerated protocol violation is
        /// judged only after all uploads, by comparing bytes reported sent with the total length of
        /// the local files.
        /// </summary>
        private void Deploy(Vim25Api.ManagedObjectReference httpNfcLeaseMor)
        {
            s_logger.Info("Lease is ready. Start upload files.");

            var ovfLeaseUpdater = new OvfLeaseUpdater(m_basics, httpNfcLeaseMor, m_ovfFileBytes);

            HttpNfcLeaseInfo httpNfcLeaseInfo = m_basics.GetDynamicProperty<HttpNfcLeaseInfo>(httpNfcLeaseMor, "info");
            var leaseInfoDeviceUrl = httpNfcLeaseInfo.deviceUrl;

            // Any nonzero tweak value turns on tolerance of ProtocolViolationException during
            // upload.
            bool ignoreProtocolVioExcpOnValue = Tweaks.Get<ZTweaksRepository>().IgnoreProtocolViolationExceptionOnOvfDeployment.Value != 0;

            ProtocolViolationException protocolViolationException = null;

            // Sum of the chunk sizes reported by the upload callback across all files.
            long bytesSent = 0;
            // Sum of the lengths of the local files actually matched to device URLs, used as the
            // expected total when a protocol violation was tolerated.
            long actualTotalBytes = 0;

            try
            {
                if (leaseInfoDeviceUrl != null)
                {
                    foreach (HttpNfcLeaseDeviceUrl deviceUrl in leaseInfoDeviceUrl)
                    {
                        string deviceUrlStr = Regex.Replace(deviceUrl.url, "^(https://)(\\*)(/.*)$", m => m.Groups[1].Value + m_basics.GetDynamicProperty<string>(m_hostMor, "name") + m.Groups[3].Value);

                        foreach (var ovfFileItem in m_ovfCreateImportSpec.fileItem)
                        {
                            // A device URL is matched to every file item whose deviceId equals its
                            // importKey, so one device URL may drive more than one upload.
                            if (deviceUrl.importKey.Equals(ovfFileItem.deviceId))
                            {
                                string item_ovfFileDdir = Path.GetDirectoryName(ovfFileItem.path);
                                var localFile = GetOvfFile(ovfFileItem, item_ovfFileDdir);

                                FileInfo fileInfo = new FileInfo(localFile);
                                actualTotalBytes += fileInfo.Length;

                                try
                                {
                                    // The callback gets per-chunk counts, not running totals, so
                                    // both the lease updater and bytesSent receive each increment
                                    // once.
                                    OvfUploadVmdkFile(ovfFileItem.create, deviceUrlStr, localFile, writtenBytes =>
                                    {
                                        ovfLeaseUpdater.Update(writtenBytes);
                                        bytesSent += writtenBytes;
                                    });
                                }
                                catch(ProtocolViolationException ex)
                                {
                                    s_logger.Error(ex, "Got protocol violation exception");
                                    if (!ignoreProtocolVioExcpOnValue)
                                    {
                                        throw;
                                    }
                                    else
                                    {
                                        // Only the most recent tolerated exception is kept; the
                                        // loop goes on with the next file.
                                        protocolViolationException = ex;
                                        s_logger.Warn("Ignoring protocol violation execption.");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "Failed to upload OVF file");

                // Progress is moved to 100 before the abort, and the original exception is
                // rethrown after it.
                m_basics.HttpNfcLeaseProgress(httpNfcLeaseMor, 100);

                LocalizedMethodFault fault = new LocalizedMethodFault();
                fault.fault = new GenericVmConfigFault();
                (fault.fault as GenericVmConfigFault).reason = "Error";

                m_basics.HttpNfcLeaseAbort(httpNfcLeaseMor, fault);

                throw;
            }

            // Runs only when every upload returned, with any tolerated violation held back until
            // now.
            TreatProtocolViolationException(protocolViolationException, bytesSent, actualTotalBytes);

            m_basics.HttpNfcLeaseProgress(httpNfcLeaseMor, 100);

            m_basics.HttpNfcLeaseComplete(httpNfcLeaseMor);

            s_logger.Info("Finished creating {0}", m_newEntityName);
        }

        /// <summary>
        /// An item path with a directory part is used as is; a bare file name is placed beside the
        /// descriptor, e.g. item "disk1.vmdk" with descriptor "C:\ovf\a.ovf" gives
        /// "C:\ovf\disk1.vmdk".
        /// </summary>
        private string GetOvfFile(OvfFileItem ovfFileItem, string ovfFileDdir) =>
            ovfFileDdir != "" ? ovfFileItem.path : Path.GetDirectoryName(m_ovfFile) + Path.DirectorySeparatorChar + Path.GetFileName(ovfFileItem.path);

        /// <summary>
        /// Does nothing when no violation was tolerated. Otherwise it rethrows the stored exception
        /// unless bytes reported sent equal the local file total, in which case the deployment
        /// counts as successful. The warning logs the import spec total rather than the local
        /// total.
        /// </summary>
        private void TreatProtocolViolationException(ProtocolViolationException protocolViolationException, long bytesSent, long actualTotalBytes)
        {
            if (protocolViolationException != null)
            {
                s_logger.Warn("Ignored protocol violation exception bytes sent={0} total bytes={1}", bytesSent, m_ovfFileBytes);

                if (bytesSent != actualTotalBytes)
                {
                    s_logger.Error("not all bytes had been sent");
                    throw protocolViolationException;
                }
                else
                {
                    s_logger.Warn("Got protocol violation exception although all bytes had sent. Considering OVF deployment successful.");
                }
            }
        }

        /// <summary>
        /// Reads the descriptor text and asks the OVF manager for an import spec targeting the
        /// stored resource pool and datastore.
        /// </summary>
        private OvfCreateImportSpecResult PrepareOvfCreateImportSpecResult()
        {
            ManagedObjectReference ovfImporter = m_basics.OvfManager;

            string ovfDescriptor = OvfReadTextFile(m_ovfFile);
            // OvfReadTextFile returns null only when the file does not exist.
            if (ovfDescriptor == null)
            {
                throw new FileNotFoundException("OVF Descriptor file was not found in path: " + m_ovfFile);
            }

            OvfCreateImportSpecParams importSpecParams = OvfGetImportSpecParams(m_newEntityName, m_hostMor, m_networkMors, IsThinProvisioning);

            s_logger.Info("Creating Ovf Import Spec");

            var ovfImportSpecResult = m_basics.CreateImportSpec(ovfImporter, ovfDescriptor, m_resourcePoolMor, m_datastoreMor, importSpecParams);

            return ovfImportSpecResult;
        }

        /// <summary>
        /// Throws before any server-side work when an object with the new name already exists in
        /// the target folder.
        /// </summary>
        protected void ValidationsBeforeOperation()
        {
            var clashingObjMor = m_basics.DoesClashingNameExistInFolder(m_folderMor, m_newEntityName);
            if (clashingObjMor)
            {
                string errorMessage = string.Format("object (VM VApp or folder) {0} already exist in folder {1}. Can't create an entity with the same name.", m_newEntityName, m_folderMor.Value);
                s_logger.Error(errorMessage);
                throw new VMBasicsVMAlreadyExistsException(errorMessage);
            }
        }

        protected static void LogCreateImportSpecErrors(Vim25Api.OvfCreateImportSpecResult ovfImportResult)
        {
            if ((ovfImportResult.error != null) && (ovfImportResult.error.Length != 0))
            {
                string returnedErrors = ConcatenateTheMessages(ovfImportResult.error);
                s_logger.Error("Errors where returned from vCenter's CreateImportSpec: {0}", returnedErrors);
            }

            if ((ovfImportResult.warning != null) && (ovfImportResult.warning.Length != 0))
            {
                string returnedWarnings = ConcatenateTheMessages(ovfImportResult.warning);
                s_logger.Warn("Warnings where returned from vCenter's CreateImportSpec: {0}", returnedWarnings);
            }
        }

        /// <summary>
        /// Prefixes each message with a newline, e.g. messages "a" and "b" give "\na\nb"; an empty
        /// array gives an empty string.
        /// </summary>
        protected static string ConcatenateTheMessages(Vim25Api.LocalizedMethodFault[] returnedMessages)
        {
            string returnedErrors = string.Empty;

            foreach (var returnedMessage in returnedMessages)
            {
                returnedErrors = string.Format("{0}\n{1}", returnedErrors, returnedMessage.localizedMessage);
            }

            return returnedErrors;
        }

        /// <summary>
        /// Returns null for a missing path instead of throwing, leaving the error choice to the
        /// caller.
        /// </summary>
        protected static string OvfReadTextFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            using (StreamReader textFile = new StreamReader(filePath))
            {
                var text = textFile.ReadToEnd();
                textFile.Close();
                return text;
            }
        }

        /// <summary>
        /// Builds import parameters for the given host with thin or thick disk provisioning.
        /// Supplied networks are mapped one entry each, in order. Without them, the host's first
        /// network is used for two entries. Entries are then named "VM Network", "VM Network1", "VM
        /// Network2" and so on by index.
        /// </summary>
        protected Vim25Api.OvfCreateImportSpecParams OvfGetImportSpecParams(string newEntityName, Vim25Api.ManagedObjectReference hostMor, Vim25Api.ManagedObjectReference[] networkMors, bool isThinProvisioning)
        {
            Vim25Api.OvfCreateImportSpecParams importSpecParams = new Vim25Api.OvfCreateImportSpecParams();

            importSpecParams.hostSystem = hostMor;
            importSpecParams.locale = "US";
            importSpecParams.entityName = newEntityName;
            importSpecParams.deploymentOption = "";
            importSpecParams.diskProvisioning = isThinProvisioning ? "thin" : "thick";

            Vim25Api.OvfNetworkMapping[] netMap;

            if (networkMors != null)
            {
                netMap = new Vim25Api.OvfNetworkMapping[networkMors.Length];

                for (int i = 0; i < netMap.Length; ++i)
                {
                    netMap[i] = new Vim25Api.OvfNetworkMapping();
                    netMap[i].network = networkMors[i];
                }
            }
            else
            {
                // Reached only when the caller passed no networks; the host's own network list is
                // read instead.
                ManagedObjectReference[] networks = m_basics.GetDynamicProperty<Vim25Api.ManagedObjectReference[]>(hostMor, "network");

                if (networks == null || networks.Length == 0)
                {
                    Basics.Error("Can't find any network in host {0}", hostMor.Value);
                    return null;
                }

                Vim25Api.OvfNetworkMapping mapping = new Vim25Api.OvfNetworkMapping();
                mapping.network = networks[0];

                // Both entries point at the same network, so the names "VM Network" and "VM
                // Network1" from the descriptor resolve to it.
                netMap = new Vim25Api.OvfNetworkMapping[] { mapping, new Vim25Api.OvfNetworkMapping { network = networks[0] } };
            }

            for (int i = 0; i < netMap.Length; ++i)
            {
                netMap[i].name = "VM Network" + (i == 0 ? "" : i.ToString());
            }

            importSpecParams.networkMapping = netMap;
            importSpecParams.propertyMapping = null;
            return importSpecParams;
        }

        /// <summary>
        /// Adds the sizes of all file items, skipping items whose size is null; a null or empty
        /// item list logs an error and returns 0, which Execute turns into an exception.
        /// </summary>
        protected static long CalculateOvfFileSize(Vim25Api.OvfCreateImportSpecResult ovfImportResult)
        {
            var fileItemss = ovfImportResult.fileItem;

            long totalBytes = 0;

            if (fileItemss != null && 0 < fileItemss.Length)
            {
                foreach (var ovfFile in fileItemss)
                {
                    if (ovfFile.size != null)
                    {
                        totalBytes += ovfFile.size.Value;
                    }
                }

                s_logger.Info("Total bytes to copy {0}", totalBytes);
            }
            else
            {
                s_logger.Error("{0}! import operation is going to fail. Total bytes to copy 0",
                    fileItemss != null ? "ovfImportResult contains no files" : "ovfImportResult.fileItem was null");
            }

            return totalBytes;
        }

        /// <summary>
        /// Polls the lease state every 500 ms and returns "ready" or "error". Unknown or missing
        /// state values are logged and polling goes on. For example, a 10000 ms timeout allows
        /// about 20 polls before a TimeoutException is thrown.
        /// </summary>
        protected string OvfWaitUntilLeaseIsReady(Vim25Api.ManagedObjectReference httpNfcLeaseMor)
        {
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            while (m_timeoutInMilliSeconds < 0 || stopwatch.ElapsedMilliseconds < m_timeoutInMilliSeconds)
            {
                XmlNode[] state = m_basics.GetDynamicProperty<XmlNode[]>(httpNfcLeaseMor, "state");

                // The state comes back as XML nodes; the first text node holds the state word, and
                // the value is null when there is no text node.
                String value = state.FirstOrDefault(node => node.NodeType == XmlNodeType.Text)?.InnerText;

                if (s_ValidStates.Contains(value))
                {
                    s_logger.Info("Current state is:" + value);

                    if (!String.IsNullOrEmpty(value) && (value.Equals("ready") || value.Equals("error")))
                    {
                        return value;
                    }
                }
                else
                {
                    s_logger.Warn("Unknown state received:" + value);
                }

                Thread.Sleep(500);
            }

            throw new TimeoutException(string.Format("Lease did not become ready within {0} ms", m_timeoutInMilliSeconds));
        }

        /// <summary>
        /// Marks the new VM as managed by an extension through a config spec, but only when the API
        /// version check passes and the plugin is installed; otherwise it logs and returns without
        /// changing the VM.
        /// </summary>
        protected void AddManagedByToVMSpec(ManagedObjectReference vmMor)
        {
            string vmName = vmMor?.Value ?? "unknown";

            if (!m_basics.IsApiVersionGreaterThan5X())
            {
                s_logger.Info("Skipped adding ManagedBy extension to vm={0}, since VC version is lower than 5.", vmName);
                return;
            }

            if (!m_basics.IsPluginInstalled())
            {
                s_logger.Warn("Can't add ManagedBy extension to vm={0}, since Ixdavan's plugin is missing in VC, skipped. Maybe run Reconfigure from Diagnostic tool.", vmName);
                return;
            }

            VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
            ManagedByInfo managedByInfo = new ManagedByInfo();
            managedByInfo.extensionKey = "com.ixdavan.plugin";
            managedByInfo.type = "VirtualMachine";
            spec.managedBy = managedByInfo;

            m_basics.ApplyConfigSpec(vmMor, spec);
        }
    }
}
