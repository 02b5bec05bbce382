/*
 * Deploys an OVF package to a vCenter host as a new VM or vApp. Execute runs the steps in order:
 * it rejects a clashing name in the target folder, reads the compute resource's resource pool and
 * asks the OVF manager for an import spec. It then calls ImportVApp to get an HttpNfcLease, polls
 * the lease until it is ready or in error, and streams each disk file over HTTP to the lease's
 * device URLs. Finally it completes the lease and looks the new entity up by name. The resource
 * pool, the import spec and its byte total are kept in fields between these steps, so each must be
 * set before the step that reads it.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using VCenterConnectionLayer.Exceptions;
using VCenterConnectionLayer.VMBasics;
using Vim25Api;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// One instance performs one deployment. The three settable properties are read only during
    /// Execute, so assign them before calling it.
    /// </summary>
    internal class OvfDeployer
    {
        private readonly Basics m_basics;
        private readonly ManagedObjectReference m_hostMor;
        private readonly ManagedObjectReference m_datastoreMor;
        private readonly ManagedObjectReference m_computeResourceMor;
        private readonly ManagedObjectReference[] m_networkMors;
        private readonly string m_ovfFile;
        private readonly ManagedObjectReference m_folderMor;
        private readonly string m_newEntityName;
        /// <summary>
        /// Sum of the declared file sizes from the import spec. Execute sets it, and Deploy passes
        /// it to OvfLeaseUpdater as the total.
        /// </summary>
        private long m_ovfFileBytes;

        /// <summary>
        /// Filled from the compute resource in Execute before the import spec is created, because
        /// the spec request reads it.
        /// </summary>
        private ManagedObjectReference m_resourcePoolMor;
        private OvfCreateImportSpecResult m_ovfCreateImportSpec;
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public OvfDeployer(Basics basics,
            ManagedObjectReference hostMor,
            ManagedObjectReference datastoreMor,
            ManagedObjectReference computeResourceMor,
            ManagedObjectReference[] networkMors,
            string ovfFile,
            ManagedObjectReference folderMor,
            string newEntityName)
        {
            m_basics = basics;
            m_hostMor = hostMor;
            m_datastoreMor = datastoreMor;
            m_computeResourceMor = computeResourceMor;
            m_networkMors = networkMors;
            m_ovfFile = ovfFile;
            m_folderMor = folderMor;
            m_newEntityName = newEntityName;
        }

        /// <summary>
        /// When true and the new entity is found, Execute tags it with a ManagedBy extension. It
        /// defaults to false.
        /// </summary>
        internal bool AddManagedBy { private get; set; }

        /// <summary>
        /// Selects "thin" or "thick" diskProvisioning in the import params; false, the default,
        /// gives thick.
        /// </summary>
        internal bool IsThinProvisioning { private get; set; }

        /// <summary>
        /// Copied into HttpWebRequest.Timeout for every disk upload. If it is never set, the value
        /// is 0.
        /// </summary>
        internal int TimeoutInMilliSeconds { private get; set; }

        /// <summary>
        /// Returns the reference found by name in the target folder after the upload, which is null
        /// when no object with that name is there. It also returns null early when no import spec
        /// was produced.
        /// </summary>
        internal ManagedObjectReference Execute()
        {
            s_logger.Info("Start create VM from OVF file");

            ValidationsBeforeOperation();

            // Get the resourcePool managed object reference
            m_resourcePoolMor = m_basics.GetMoRefProp(m_computeResourceMor, "resourcePool");
            // Must run after the resource pool is read, because the spec request passes
            // m_resourcePoolMor.
            m_ovfCreateImportSpec = PrepareOvfCreateImportSpecResult();
            if (m_ovfCreateImportSpec == null)
            {
                Basics.Error("Can't initiate OvfCreateImportSpecResult");
                return null;
            }

            // Spec errors are only logged here. The zero-size check below is what stops a spec
            // that carries no sized files.
            LogCreateImportSpecErrors(m_ovfCreateImportSpec);

            m_ovfFileBytes = CalculateOvfFileSize(m_ovfCreateImportSpec);
            // A zero total comes from a null or empty fileItem list, or from items none of which
            // declare a size.
            if (m_ovfFileBytes == 0)
            {
                const string message = "Corrupt OVF import settings. Something is not supported on this environment ";
                throw new VMBasicsOfvImportSpecCreationException(message);
            }

            // ImportVApp returns the HttpNfcLease through which the disk contents are uploaded.
            ManagedObjectReference httpNfcLeaseMor = m_basics.ImportVApp(
                m_resourcePoolMor,
                m_ovfCreateImportSpec.importSpec,
                m_folderMor,
                m_hostMor);

            // Blocks, polling every 500 ms, until the lease reports "ready" or "error".
            string leaseState = OvfWaitUntilLeaseIsReady(httpNfcLeaseMor);
            if (leaseState.Equals("ready"))
            {
                Deploy(httpNfcLeaseMor);
            }
            else if (leaseState.Equals("error"))
            {
                Basics.Error("Error in receive lease to execute the deploy operation. check for errors in vCenter");
            }
            else
            {
                s_logger.Warn("unexpected httpNfcLeaseMor state: {0} (implementation changed?)", leaseState);
            }

            // The lookup runs after every lease branch, so an errored or unexpected lease state
            // still returns whatever object carries the new name.
            var newEntity = m_basics.GetObjectInFolder(m_folderMor, m_newEntityName);
            if (newEntity != null && AddManagedBy)
            {
                AddManagedByToVMSpec(newEntity);
            }

            return newEntity;
        }

        /// <summary>
        /// Uploads each file item that matches a lease device URL, reports progress through
        /// OvfLeaseUpdater, and then completes the lease. If any upload fails, it aborts the lease
        /// and rethrows.
        /// </summary>
        private void Deploy(ManagedObjectReference httpNfcLeaseMor)
        {
            s_logger.Info("Lease is ready. Start upload files.");

            var leaseUpdater = new OvfLeaseUpdater(m_basics, httpNfcLeaseMor, m_ovfFileBytes);
            var httpNfcLeaseInfo =
                m_basics.GetDynamicProperty<HttpNfcLeaseInfo>(httpNfcLeaseMor, "info");
            HttpNfcLeaseDeviceUrl[] urlsResult = httpNfcLeaseInfo.deviceUrl;
            // A nonzero tweak value lets a ProtocolViolationException from an upload be tolerated,
            // as long as all bytes were sent.
            var ignoreProtocolViolationExceptionOnOvfDeployment = Tweaks.Get<ZTweaksRepository>().IgnoreProtocolViolationExceptionOnOvfDeployment.Value != 0;
            ProtocolViolationException protocolViolationException = null;
            // bytesSent counts the chunks reported by the upload callback, and totalFilesBytesSent
            // counts the local file lengths of the matched items. They are compared only when a
            // protocol violation was tolerated.
            long bytesSent = 0;
            long totalFilesBytesSent = 0;
            try
            {
                if (urlsResult != null)
                {
                    for (int i = 0; i < urlsResult.Length; ++i)
                    {
                        var deviceUrl = urlsResult[i];
                        string url = Regex.Replace(deviceUrl.url,
                            @"^(https://)(\*)(/.*)$",
                            m => m.Groups[1].Value +
                                 m_basics.GetDynamicProperty<string>(m_hostMor, "name") + m.Groups[3].Value);

                        // Pairs the device URL with file items whose deviceId equals its
                        // importKey. Every item carrying that id is uploaded to the same URL.
                        foreach (OvfFileItem ovfFileItem in m_ovfCreateImportSpec.fileItem)
                        {
                            if (deviceUrl.importKey.Equals(ovfFileItem.deviceId))
                            {
                                // A path with a directory part is used as given, while a bare file
                                // name is resolved next to the OVF file. For example, "disk1.vmdk"
                                // with OVF "C:\ovf\vm.ovf" gives "C:\ovf\disk1.vmdk".
                                string filePath = Path.GetDirectoryName(ovfFileItem.path) != "" ? ovfFileItem.path : Path.GetDirectoryName(m_ovfFile) + Path.DirectorySeparatorChar + Path.GetFileName(ovfFileItem.path);
                                var fileInfo = new FileInfo(filePath);
                                // Added before the upload starts, so a file that fails partway
                                // still counts toward the expected total.
                                totalFilesBytesSent += fileInfo.Length;
                                try
                                {
                                    OvfUploadVmdkFile(ovfFileItem.create,
                                    url,
                                        filePath,
                                        writtenBytes =>
                                        {
                                            // Called once per written chunk of up to 1 MiB, with
                                            // that chunk's size.
                                            leaseUpdater.Update(writtenBytes);
                                            bytesSent += writtenBytes;
                                        },
                                        TimeoutInMilliSeconds);
                                }
                                catch (ProtocolViolationException ex)
                                {
                                    s_logger.Error(ex, "Got protocol violation exception");

                                    // NOTE: .NET raises an ProtocolViolationException because the HTTP response
                                    //  returned by vSphere for PUTs to '/ha-nfc' URLs is missing the final
                                    // CRLF (as of Nov/2019 vSphere 6.7U3), which is wrong. See
                                    //   https://tools.ietf.org/html/rfc7230#section-3.5
                                    //   https://social.msdn.microsoft.com/Forums/vstudio/en-US/5a816978-a99e-4f33-8ace-06d599e10eas/
                                    // This doesn't affect .NET Core 3.0 because Microsoft improved the HTTP parsers
                                    // in that version (which was released after vSphere 6.7U3)
                                    // In any case we don't really need to parse the full result, so we'll consider the
                                    // operation successful if it has written all bytes and the only issue is the lack of
                                    // the final CRLF in the response returned by the server.
                                    if (!ignoreProtocolViolationExceptionOnOvfDeployment) throw;

                                    // Only the last tolerated exception is kept, and the loops go
                                    // on with the remaining files.
                                    protocolViolationException = ex;
                                    s_logger.Warn("Ignoring protocol violation execption.");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "Failed to upload OVF file");
                // Sets progress to 100, aborts the lease with a generic fault and rethrows the
                // original exception. This also covers a protocol violation that was rethrown
                // because the tweak is off.
                m_basics.HttpNfcLeaseProgress(httpNfcLeaseMor, 100);
                var fault = new LocalizedMethodFault { fault = new GenericVmConfigFault() { reason = "Error" } };
                m_basics.HttpNfcLeaseAbort(httpNfcLeaseMor, fault);
                throw;
            }

            if (protocolViolationException != null)
            {
                s_logger.Warn("Ignored protocol violation exception bytes sent={0} total bytes={1}", bytesSent, m_ovfFileBytes);

                // A violation is tolerated only when every byte of every matched file was written.
                // Otherwise the saved exception is thrown here, outside the try, so this path does
                // not abort the lease.
                if (bytesSent != totalFilesBytesSent)
                {
                    s_logger.Error("not all bytes had been sent");
                    throw protocolViolationException;
                }

                s_logger.Warn("Got protocol violation exception although all bytes had sent. Considering OVF deployment successful.");
            }

            // Reached only when no upload threw, or when a tolerated violation still had all bytes
            // sent.
            m_basics.HttpNfcLeaseProgress(httpNfcLeaseMor, 100);
            m_basics.HttpNfcLeaseComplete(httpNfcLeaseMor);
            s_logger.Info("Finished creating {0}", m_newEntityName);
        }

        /// <summary>
        /// Reads the descriptor text and builds the import params, then asks the OVF manager for a
        /// spec against the stored resource pool and datastore. A missing descriptor file throws
        /// FileNotFoundException.
        /// </summary>
        private OvfCreateImportSpecResult PrepareOvfCreateImportSpecResult()
        {
            var ovfManagerMor = m_basics.OvfManager;
            string ovfDescriptor = OvfReadTextFile(m_ovfFile);
            if (ovfDescriptor == null)
            {
                throw new FileNotFoundException("OVF Descriptor file was not found in path: " + m_ovfFile);
            }

            var ovfImportParams = OvfGetImportSpecParams(m_newEntityName,
                m_hostMor, m_networkMors, IsThinProvisioning);
            s_logger.Info("Creating Ovf Import Spec");
            return m_basics.CreateImportSpec(
                ovfManagerMor,
                ovfDescriptor,
                m_resourcePoolMor,
                m_datastoreMor,
                ovfImportParams);
        }

        /// <summary>
        /// Runs before ImportVApp is called. When DoesClashingNameExistInFolder reports a clash for
        /// the new name, it logs and throws VMBasicsVMAlreadyExistsException.
        /// </summary>
        private void ValidationsBeforeOperation()
        {
            if (m_basics.DoesClashingNameExistInFolder(m_folderMor, m_newEntityName))
            {
                string errorMessage = string.Format(
                    "object (VM VApp or folder) {0} already exist in folder {1}. Can't create an entity with the same name.",
                    m_newEntityName,
                    m_folderMor.Value);

                s_logger.Error(errorMessage);
                throw new VMBasicsVMAlreadyExistsException(errorMessage);
            }
        }

        /// <summary>
        /// Logs spec errors and warnings without failing. A null or empty array logs nothing.
        /// </summary>
        private static void LogCreateImportSpecErrors(OvfCreateImportSpecResult ovfImportResult)
        {
            if ((ovfImportResult.error != null) && (ovfImportResult.error.Length > 0))
            {
                string errorMessages = ConcatenateTheMessages(ovfImportResult.error);
                s_logger.Error("Errors where returned from vCenter's CreateImportSpec: {0}", errorMessages);
            }

            if ((ovfImportResult.warning != null) && (ovfImportResult.warning.Length > 0))
            {
                string warningMessages = ConcatenateTheMessages(ovfImportResult.warning);
                s_logger.Warn("Warnings where returned from vCenter's CreateImportSpec: {0}", warningMessages);
            }
        }

        /// <summary>
        /// Prefixes each localizedMessage with a newline, so ["a","b"] yields "\na\nb" and an empty
        /// array yields an empty string.
        /// </summary>
        private static string ConcatenateTheMessages(LocalizedMethodFault[] returnedMessages)
        {
            string concatenatedMessages = string.Empty;
            foreach (var message in returnedMessages)
            {
                concatenatedMessages = string.Format("{0}\n{1}", concatenatedMessages, message.localizedMessage);
            }

            return concatenatedMessages;
        }

        /// <summary>
        /// Returns null instead of throwing when the file is absent, so the caller can raise
        /// FileNotFoundException with the path.
        /// </summary>
        private static string OvfReadTextFile(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            using (var reader = new StreamReader(filePath))
            {
                var returnValue = reader.ReadToEnd();
                reader.Close();
                return returnValue;
            }
        }

        /// <summary>
        /// Given network references are mapped one per entry, in order. With none given, the host's
        /// first network is used for two mappings. Each mapping's name is the OVF network name it
        /// binds.
        /// </summary>
        private OvfCreateImportSpecParams OvfGetImportSpecParams(string newEntityName, ManagedObjectReference hostMor,
            ManagedObjectReference[] networkMors, bool isThinProvisioning)
        {
            var importSpecParams = new OvfCreateImportSpecParams();
            importSpecParams.hostSystem = hostMor;
            importSpecParams.locale = "US";
            importSpecParams.entityName = newEntityName;
            importSpecParams.deploymentOption = "";
            if (isThinProvisioning)
            {
                importSpecParams.diskProvisioning = "thin";
            }
            else
            {
                importSpecParams.diskProvisioning = "thick";
            }

            OvfNetworkMapping[] networkMapping;
            if (networkMors != null)
            {
                networkMapping = new OvfNetworkMapping[networkMors.Length];
                for (int i = 0; i < networkMapping.Length; i++)
                {
                    networkMapping[i] = new OvfNetworkMapping();
                    networkMapping[i].network = networkMors[i];
                }
            }
            else
            {
                // Without explicit networks, both default entries point at the host's first
                // network.
                var networks = m_basics.GetDynamicProperty<ManagedObjectReference[]>(hostMor, "network");
                if (networks == null || networks.Length == 0)
                {
                    Basics.Error("Can't find any network in host {0}", hostMor.Value);
                    return null;
                }

                var network = new OvfNetworkMapping();
                network.network = networks[0];
                var secondNetwork = new OvfNetworkMapping();
                secondNetwork.network = networks[0];
                networkMapping = new OvfNetworkMapping[2] { network, secondNetwork };
            }

            for (int i = 0; i < networkMapping.Length; i++)
            {
                // Index 0 is named "VM Network" and later indexes add their number. For example,
                // three references give "VM Network", "VM Network1" and "VM Network2".
                networkMapping[i].name = "VM Network" + (i == 0 ? "" : i.ToString());
            }

            importSpecParams.networkMapping = networkMapping;
            importSpecParams.propertyMapping = null;
            return importSpecParams;
        }

        /// <summary>
        /// Sums the optional size of each file item, and items without a size add nothing. For
        /// example, sizes 100, none and 50 total 150. A null or empty fileItem gives 0, which
        /// Execute rejects.
        /// </summary>
        private static long CalculateOvfFileSize(OvfCreateImportSpecResult ovfImportResult)
        {
            OvfFileItem[] ovfFileItems = ovfImportResult.fileItem;
            long totalBytes = 0;
            if ((ovfFileItems != null) && (ovfFileItems.Length > 0))
            {
                foreach (OvfFileItem item in ovfFileItems)
                {
                    // Note: size is optional.
                    if (item.size.HasValue)
                    {
                        totalBytes += item.size.Value;
                    }
                }

                s_logger.Info("Total bytes to copy {0}", totalBytes);
            }
            else
            {
                s_logger.Error("{0}! import operation is going to fail. Total bytes to copy 0",
                    ovfFileItems != null ? "ovfImportResult contains no files" : "ovfImportResult.fileItem was null");
            }

            return totalBytes;
        }

        /// <summary>
        /// Polls the lease state property every 500 ms and returns only for "ready" or "error". Any
        /// other state keeps it looping, with no limit of its own.
        /// </summary>
        private string OvfWaitUntilLeaseIsReady(ManagedObjectReference httpNfcLeaseMor)
        {
            while (true)
            {
                var xmlDoc = m_basics.GetDynamicProperty<XmlNode[]>(httpNfcLeaseMor, "state");
                // The state string is taken from the text of the second node in the returned
                // array.
                var leaseState = xmlDoc[1].InnerText;
                s_logger.Info("Current state is:" + leaseState);

                if (leaseState.Equals("ready") || leaseState.Equals("error"))
                {
                    return leaseState;
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Streams one local file to the lease URL in 1 MiB chunks, using PUT when the file item is
        /// marked create and POST otherwise. It then reads the response to finish the request.
        /// </summary>
        private void OvfUploadVmdkFile(bool isCreate,
            string urlStr,
            string localFilePath,
            UploadFileStatusDelegate uploadUpdateStatus,
            int timeoutMs)
        {
            try
            {
                s_logger.Info("Going to upload {0} to {1}", localFilePath, urlStr);
                using (var fileStream = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
                {
                    const int BUFFER_SIZE = 1024 * 1024;
                    var request = (HttpWebRequest)WebRequest.Create(urlStr);
                    // An empty WebProxy has no address, so the upload does not go through the
                    // default proxy settings.
                    request.Proxy = new WebProxy();
                    request.ServicePoint.Expect100Continue = true;

                    request.Method = isCreate ? "PUT" : "POST";
                    request.ContentType = "application/x-vnd.vmware-streamVmdk";
                    request.Timeout = timeoutMs;
                    // With ContentLength set and write buffering off, the body streams to the
                    // server instead of being held in memory first. The bytes written must add up
                    // to this length.
                    request.ContentLength = fileStream.Length;
                    request.AllowWriteStreamBuffering = false;
                    // Used only for the log line below, and counted only when a callback is given.
                    int totalBytesWritten = 0;
                    using (Stream stream = request.GetRequestStream())
                    {
                        var buffer = new byte[BUFFER_SIZE];
                        int bytesWritten;
                        while ((bytesWritten = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            stream.Write(buffer, 0, bytesWritten);

                            if (uploadUpdateStatus != null)
                            {
                                totalBytesWritten += bytesWritten;
                                uploadUpdateStatus(bytesWritten);
                            }
                        }

                        fileStream.Close();
                        stream.Close();
                    }

                    // The upload is confirmed only once the response is read. A non-success HTTP
                    // status raises a WebException here, which goes to the general handler below.
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        s_logger.Info(
                            "Completed uploading file {0}. wrote {1} [bytes] response status: {2}",
                            localFilePath,
                            totalBytesWritten,
                            response.StatusCode);
                        response.Close();
                    }
                }
            }
            catch (ProtocolViolationException)
            {   
                // This exception is explicitly caught by callers of OvfUploadVmdkFile
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure, including WebException and I/O errors, is handed to
                // Basics.Error together with the file path.
                Basics.Error("error while inserting {0} into vm. Exception {1}", localFilePath, ex);
            }
        }

        /// <summary>
        /// Marks the new VM as managed by an extension by applying a config spec. This happens only
        /// when the API version check passes and the plugin is installed; otherwise it logs and
        /// returns without any change.
        /// </summary>
        private void AddManagedByToVMSpec(ManagedObjectReference vmMor)
        {
            string vmMorValue = vmMor == null ? "unknown" : vmMor.Value;
            if (!m_basics.IsApiVersionGreaterThan5X())
            {
                s_logger.Info("Skipped adding ManagedBy extension to vm={0}, since VC version is lower than 5.", vmMorValue);
                return;
            }

            if (!m_basics.IsPluginInstalled())
            {
                s_logger.Warn(
                    "Can't add ManagedBy extension to vm={0}, since Ixdavan's plugin is missing in VC, skipped. Maybe run Reconfigure from Diagnostic tool.",
                    vmMorValue);
                return;
            }

            var managedBy = new ManagedByInfo { extensionKey = "com.ixdavan.plugin", type = "VirtualMachine" };
            var configSpec = new VirtualMachineConfigSpec { managedBy = managedBy };
            m_basics.ApplyConfigSpec(vmMor, configSpec);
        }
    }
}
