/*
 * Lists, sizes, deletes, uploads and downloads files on vSphere datastores for the partial Basics
 * class, and creates an empty VM. Browsing methods build a HostDatastoreBrowserSearchSpec, run it
 * through GetDatastoreBrowserSearchResultsWithRetry, and sort the returned FileInfo entries into
 * disk entries (with byte size and an encryption flag) and subfolder paths. Transfer methods build
 * an HTTP "/folder" URL from m_url, the encoded datacenter and datastore names, and send the
 * session cookie from m_basicsConnector together with m_networkCredentials. EncodeString asks the
 * server for its API version on every call, so each transfer makes that round trip first.
 */
using System.Text.RegularExpressions;
using Vim25Api;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor;
using System.Web;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Log;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Ixdavan.Zalrolin.Common;
using System.Net.Sockets;
using FileInfo = Vim25Api.FileInfo;

namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        #region IStorageBasics Members
        /// <summary>
        /// Calls action until it returns, sleeping intervalInMs between failures. A failure whose
        /// exact runtime type is in stoppedOnExceptions is rethrown at once; a subclass of a listed
        /// type does not match and is retried. The counter is tested before it is incremented, so
        /// with maxTries = 3 the failures at counts 0, 1, 2 and 3 are retried and the fifth failure
        /// is rethrown: at most maxTries + 2 calls in all.
        /// </summary>
        private static HostDatastoreBrowserSearchResults RetryFuncWithIgnoredExceptions(Func<HostDatastoreBrowserSearchResults> action,
            IEnumerable<Type> stoppedOnExceptions, int maxTries, int intervalInMs)
        {
            int curAttempt = 0;

            while (true)
            {
                try
                {
                    return action();
                }
                catch (Exception e)
                {
                    if (stoppedOnExceptions
                        .Any(exception => e.GetType() == exception))
                    {
                        s_logger.Error(e, "ignored exception occurred");
                        throw;
                    }

                    s_logger.Warn(e, $"Operation failed. Attempts={curAttempt}/{maxTries} (retry interval={intervalInMs})");

                    // Post-increment: the comparison uses the old value, so the first failure
                    // compares 0 against maxTries.
                    if (curAttempt++ > maxTries)
                    {
                        s_logger.Error($"Reached maximum number of retry attempts. aborting!");
                        throw;
                    }
                }

                Thread.Sleep(intervalInMs);
            }
        }

        /// <summary>
        /// Converts the disk's provisioned capacity to bytes, for example capacityKb 2048 gives
        /// 2,097,152. Returns -1 when the entry is not found, is not a disk entry, or has no
        /// capacity, so callers must treat negatives as unknown.
        /// </summary>
        public long GetFileSizeInBytes(ManagedObjectReference datastoreMor, string vmwareDirectory, string filename)
        {
            VmDiskFileInfo fileInfo = GetVmDiskFileInfo(datastoreMor, vmwareDirectory, filename);

            if (fileInfo != null && fileInfo.capacityKb != null)
            {
                return fileInfo.capacityKb.Value * 1024;
            }

            return -1;
        }

        /// <param name="filename">filename, may be just a directory on datastore</param>
        private VmDiskFileInfo GetVmDiskFileInfo(ManagedObjectReference datastoreMor, string vmwareDirectory, string filename)
        {
            try
            {
                s_logger.Info("GetFileInfo called, datastore = {0}, vmwareDirectory = {1}, filename = {2}", datastoreMor.Value, vmwareDirectory,
                    filename);

                // TrimEnd strips every trailing slash, so "disk//" becomes "disk"; the name is
                // used as a match pattern, which a trailing slash would prevent from matching.
                if (filename.EndsWith("/"))
                {
                    filename = filename.TrimEnd('/');
                }

                // The disk query asks only for capacityKb; searchCaseInsensitive = false makes the
                // match pattern case-sensitive.
                var hostDatastoreBrowserSearchSpec = new HostDatastoreBrowserSearchSpec
                {
                    query = new FileQuery[] { new VmDiskFileQuery { details = new VmDiskFileQueryFlags { capacityKb = true } } },
                    matchPattern = new[] { filename },
                    searchCaseInsensitive = false,
                    details = new FileQueryFlags
                    {
                        fileSize = true,
                        fileOwner = false,
                        fileType = true,
                        modification = false
                    }
                };

                HostDatastoreBrowserSearchResults fileResults =
                    GetDatastoreBrowserSearchResultsWithRetry(datastoreMor, vmwareDirectory, hostDatastoreBrowserSearchSpec);

                VmDiskFileInfo res = null;

                if (fileResults?.file != null)
                {
                    // Only the first result is looked at; if it is a different FileInfo subtype
                    // the cast yields null rather than throwing.
                    res = fileResults.file.FirstOrDefault() as VmDiskFileInfo;
                }

                s_logger.Info($"Returning FileInfo = {res}, name = {res?.path ?? "N/A"}, FileInfo.capacityKb = {res?.capacityKb ?? 0}");

                return res;
            }
            catch(VMwareFaultException ex)
            {
                // HandleVMwareFault turns the fault into an exception; only the file-not-found
                // case is turned into a null result, any other exception it throws leaves this
                // method.
                try
                {
                    HandleVMwareFault("vashaya dura", ex);
                }
                catch(VMBasicsFileNotFoundException)
                {
                    // In case file does not exist, we throw VMBasicsFileNotFoundException, which we ignore
                    return null;

                }
            }
            catch (Exception e)
            {
                // Non-VMware errors go to Error; if Error returns instead of throwing, the method
                // returns null.
                Error(e, "Failed in GetFileInfo");
            }

            return null;
        }

        /// <summary>
        /// Deletes a file on the datastore
        /// </summary>
        public void DeleteFile(ManagedObjectReference datastoreMor, string datastorePath)
        {
            // Both property reads happen outside the try, so a failure to read the browser or the
            // datastore name is not routed to Error.
            ManagedObjectReference hostDatastoreBrowserMor = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(datastoreMor, "browser");
            // Builds the "[datastoreName] relative/path" notation that datastore browser
            // operations expect, e.g. name "ds1" and path "vm/a.vmdk" give "[ds1] vm/a.vmdk".
            string  fullDatastorePath = "[" + m_basicsConnector.GetDynamicProperty<string>(datastoreMor, "name") + "] " + datastorePath;

            try
            {
                m_basicsConnector.DeleteFile(hostDatastoreBrowserMor, fullDatastorePath);
            }
            catch (Exception e)
            {
                Error(e, "Failed to delete file {0}", fullDatastorePath);
            }
        }

        /// <summary>
        /// Retrieve all VMDK files from folder.
        /// </summary>
        public List<BasicFileSizeAndEncryption> GetVmdkFilesFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory)
        {
            s_logger.Trace("called");
            var hostDatastoreBrowserSearchSpec = new HostDatastoreBrowserSearchSpec();

            var queryFlags = new VmDiskFileQueryFlags();
            queryFlags.capacityKb = true;
            queryFlags.encryption = true;

            var q = new VmDiskFileQuery();
            q.details = queryFlags;
            hostDatastoreBrowserSearchSpec.query = new FileQuery[] { q };

            hostDatastoreBrowserSearchSpec.details = new FileQueryFlags
            {
                fileSize = true,
                // file owner is not needed
                fileOwner = false,
                // file type is always captured
                fileType = true,
                modification = false
            };

            HostDatastoreBrowserSearchResults hostDatastoreBrowserSearchResult =
                GetDatastoreBrowserSearchResultsWithRetry(datastoreMor, vmwareDirectory, hostDatastoreBrowserSearchSpec);
            // A null result or a null file array both count as empty.
            if (IsHostDatastoreBrowserSearchResultsEmpty(hostDatastoreBrowserSearchResult))
            {
                return new List<BasicFileSizeAndEncryption>();
            }
            
            var resultList = new List<BasicFileSizeAndEncryption>();
            foreach (FileInfo file in hostDatastoreBrowserSearchResult.file)
            {
                // set file size to 0 if we fail to get it - there is nothing we can do anyway.
                ulong fileSizeInBytes = 0;
                bool hasEncryptionKey = false;
                
                // Any entry that is not a disk entry keeps size 0 and no encryption flag.
                if (file is VmDiskFileInfo)
                {
                    var vmDiskFileInfo = (VmDiskFileInfo)file;
                    if (vmDiskFileInfo.capacityKb != null)
                    {
                        // Provisioned size in bytes, not space used on the datastore.
                        fileSizeInBytes = (ulong)(vmDiskFileInfo.capacityKb.Value * 1024);
                    }

                    // A disk counts as encrypted only when the server reports an encryption key
                    // id.
                    hasEncryptionKey = vmDiskFileInfo.encryption?.keyId != null;
                }

                var fileSize = new BasicFileSizeAndEncryption(file.path, fileSizeInBytes, hasEncryptionKey);
                resultList.Add(fileSize);
            }

            return resultList;
        }

        private static bool IsHostDatastoreBrowserSearchResultsEmpty(HostDatastoreBrowserSearchResults hostDatastoreBrowserSearchResults)
        {
            return hostDatastoreBrowserSearchResults?.file == null;
        }

        /// <summary>
        /// Retrieve list of subfolders on datastore
        /// </summary>
        public List<string> GetSubFoldersFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory)
        {
            s_logger.Trace("called");
            var hostDatastoreBrowserSearchSpec = new HostDatastoreBrowserSearchSpec();
            hostDatastoreBrowserSearchSpec.query = new FileQuery[] { new FolderFileQuery()};
            
            HostDatastoreBrowserSearchResults hostDatastoreBrowserSearchResult = GetDatastoreBrowserSearchResultsWithRetry(datastoreMor, vmwareDirectory,
                hostDatastoreBrowserSearchSpec);
            if (IsHostDatastoreBrowserSearchResultsEmpty(hostDatastoreBrowserSearchResult))
            {
                return new List<string>();
            }
            
            List<FileInfo> files = hostDatastoreBrowserSearchResult.file.ToList();

            return files.Select(t => t.path).ToList();
        }

        /// <summary>
        /// Get mapping of files and subfolders to datastore names
        /// </summary>
        public BasicVmdkFolderContent GetFilesAndSubfoldersWithNamesMapping(ManagedObjectReference datastoreMor, string vmwareDirectory, string objectStorageRootDirectoryPattern)
        {
            List<FileInfo> friendlyNameToDatastorePathList = null;
            try
            {
                // First() throws on an empty sequence and ToList() throws when file is null; both
                // are caught below and leave the list null.
                friendlyNameToDatastorePathList = GetHostDatastoreBrowserSearchResultsOfDatastoreById(datastoreMor, objectStorageRootDirectoryPattern)
                    ?.First()?.file.ToList();
            }
            catch (Exception e)
            {
                s_logger.Error(e.ToString());
            }

            if (friendlyNameToDatastorePathList == null)
            {
                s_logger.Warn($"Could not fetch datastore browser search results for [{datastoreMor}] {vmwareDirectory}");
                // Returns an empty folder content instead of throwing when the mapping could not
                // be fetched.
                return new BasicVmdkFolderContent();
            }
            
            if (String.IsNullOrEmpty(vmwareDirectory))
            {
                return new BasicVmdkFolderContent(friendlyNameToDatastorePathList.Select(
                    f => f.friendlyName).ToList(), new List<BasicFileSizeAndEncryption>());
            }
            
            // Takes the first entry whose friendlyName occurs anywhere in vmwareDirectory; list
            // order decides between several matches.
            FileInfo friendlyToPath = friendlyNameToDatastorePathList.Find(f => vmwareDirectory.Contains(f.friendlyName));
            if (friendlyToPath == null)
            {
                // No friendly name matches, so the directory is assumed to be a datastore path
                // already and is listed as is.
                return this.GetVmdkFilesAndSubFoldersFromFolder(datastoreMor, vmwareDirectory);
            }

            // Regex.Escape makes the friendly name match literally, and Replace swaps every
            // occurrence: friendlyName "vmA" with path "1a2b" turns "vmA/disks" into "1a2b/disks".
            var regexObj = new Regex(Regex.Escape(friendlyToPath.friendlyName));
            string resultReplacedWithDatastorepath = regexObj.Replace(vmwareDirectory, friendlyToPath.path);

            return this.GetVmdkFilesAndSubFoldersFromFolder(datastoreMor, resultReplacedWithDatastorepath);

        }
        #endregion

        /// <summary>
        /// Version.Parse throws on a malformed server version string, so this can throw instead of
        /// returning false.
        /// </summary>
        public bool IsVCenter67OrLater()
        {
            var version = this.GetVcenterApiVersion();
            return version >= HypervisorVersion.VCenter67.Version;
        }

        /// <summary>
        /// Retrieve list of VMDK files and subfolders on datastore
        /// </summary>
        public BasicVmdkFolderContent GetVmdkFilesAndSubFoldersFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory, bool extractActualFileSize = false)
        {
            var folderFileQuery = new FolderFileQuery();

            var queryFlags = new VmDiskFileQueryFlags();
            queryFlags.capacityKb = true;
            queryFlags.encryption = true;
            
            var q = new VmDiskFileQuery();
            q.details = queryFlags;

            return this.GetFilesAndSubFoldersFromFolder(datastoreMor, vmwareDirectory, new FileQuery[] { q, folderFileQuery }, extractActualFileSize);
        }

        /// <summary>
        /// This method gets the files and sub folders inside the given directory. 
        /// If the root directory does not exists the request fails do not call this method in that case!
        /// </summary>
        /// <param name="datastoreMor">Datastore Mor</param>
        /// <param name="vmwareDirectory"> path of the directory in datastore</param>
        /// <param name="extractActualFileSize"> flag to determine whether to get representative file size</param>
        /// <returns>BasicVmdkFolderContent</returns>
        public BasicVmdkFolderContent GetAllFilesAndSubFoldersFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory, bool extractActualFileSize = false)
        {
            var vmDiskFileQuery = new VmDiskFileQuery();
            
            vmDiskFileQuery.details = new VmDiskFileQueryFlags
            {
                capacityKb = true, 
                encryption = true
            };
            
            var folderFileQuery = new FolderFileQuery();
            var fileQuery = new FileQuery();

            var fileQueries = extractActualFileSize ? new FileQuery[] { vmDiskFileQuery, folderFileQuery, fileQuery } : null;

            return GetFilesAndSubFoldersFromFolder(datastoreMor, vmwareDirectory, fileQueries, extractActualFileSize);
        }

        /// <summary>
        /// Sorts search entries into subfolder paths and file entries. Test order matters: a disk
        /// entry is handled first, then a folder, and anything else falls through as a plain file.
        /// Null arguments are rejected before any server call; an empty search result gives an
        /// empty content object.
        /// </summary>
        private BasicVmdkFolderContent GetFilesAndSubFoldersFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory, FileQuery[] fileQuery, bool extractActualFileSize = false)
        {
            if (datastoreMor == null)
            {
                throw new ArgumentNullException(nameof(datastoreMor));
            }

            if (vmwareDirectory == null)
            {
                throw new ArgumentNullException(nameof(vmwareDirectory));
            }

            s_logger.Trace("datastoreMor {0} vmwareDirectory {1} extractActualFileSize {2}", datastoreMor, vmwareDirectory, extractActualFileSize);
            var hostDatastoreBrowserSearchSpec = new HostDatastoreBrowserSearchSpec();

            // With a null query the spec keeps no detail flags, so fileSize and fileType are not
            // requested.
            if (fileQuery != null)
            {
                hostDatastoreBrowserSearchSpec.query = fileQuery;
                hostDatastoreBrowserSearchSpec.details = new FileQueryFlags
                {
                    fileSize = true,
                    // file owner is not needed
                    fileOwner = false,
                    // file type is always captured 
                    fileType = true,
                    modification = false
                };
            }

            HostDatastoreBrowserSearchResults hostDatastoreBrowserSearchResult =
                GetDatastoreBrowserSearchResultsWithRetry(
                    datastoreMor, vmwareDirectory, hostDatastoreBrowserSearchSpec);
            if (IsHostDatastoreBrowserSearchResultsEmpty(hostDatastoreBrowserSearchResult))
            {
                return new BasicVmdkFolderContent();
            }

            var resultList = new List<BasicFileSizeAndEncryption>();
            var subfolderslist = new List<string>();
            foreach (FileInfo file in hostDatastoreBrowserSearchResult.file)
            {
                bool hasEncryptionKey = false;

                if (file is VmDiskFileInfo)
                {
                    // set vmdk's file size to 0 if we fail to get it - there is nothing we can do anyway.
                    ulong fileSizeInBytes = 0;
                    var vmDiskFileInfo = (VmDiskFileInfo)file;
                    
                    // extractActualFileSize picks fileSize, the bytes the disk file occupies, over
                    // capacityKb * 1024, its provisioned size; e.g. capacityKb 10,485,760 gives
                    // 10,737,418,240 bytes whatever space a thin disk uses.
                    if (extractActualFileSize)
                    {
                        if (file.fileSize != null)
                        {
                            fileSizeInBytes = (ulong)file.fileSize.Value;
                        }
                    }
                    else
                    {
                        if (vmDiskFileInfo.capacityKb != null)
                        {
                            fileSizeInBytes = (ulong)(vmDiskFileInfo.capacityKb.Value * 1024);
                        }
                    }
                    hasEncryptionKey = vmDiskFileInfo.encryption?.keyId != null;

                    resultList.Add(new BasicFileSizeAndEncryption(file.path, fileSizeInBytes, hasEncryptionKey));
                    
                    // continue keeps a disk entry from also reaching the folder and plain-file
                    // branches below.
                    continue;
                }
                
                if (file is FolderFileInfo)
                {
                    subfolderslist.Add(file.path);
                    continue;
                }
                
                // Plain files are only sized when extractActualFileSize is true, otherwise they
                // are listed with size 0; hasEncryptionKey is still false here.
                ulong otherFileSizeInBytes = 0;
                if (extractActualFileSize)
                {
                    if (file.fileSize != null)
                    {
                        otherFileSizeInBytes = (ulong)file.fileSize.Value;
                    }
                }
                resultList.Add(new BasicFileSizeAndEncryption(file.path, otherFileSizeInBytes, hasEncryptionKey));
            }

            return new BasicVmdkFolderContent(subfolderslist,resultList);
        }

        public void DeleteDirectoryAndItsContents(ManagedObjectReference datacenterMor, ManagedObjectReference datastoreMor, string datastorePath)
        {
            // The datastore name is read outside the try, so a failure there is not routed to
            // Error.
            string fullDatastorePath = "[" + m_basicsConnector.GetDynamicProperty<string>(datastoreMor, "name") + "] " + datastorePath;
            
            try
            {
                // Takes a datacenter and the bracketed datastore path; the directory and its
                // contents are removed together.
                m_basicsConnector.DeleteDatastoreFileTask(datacenterMor, fullDatastorePath);
            }
            catch (Exception e)
            {
                Error(e, "Failed to delete file {0}", fullDatastorePath);
            }
        }

        /// <summary>
        /// Method is obsolete since 6.7/6.7.1 vC. Uses old notation of dc and datastore
        /// </summary>
        public void PutFileWithTimeout(ManagedObjectReference datacenterMor, ManagedObjectReference datastoreMor, string remoteFilePath, string localFilePath, UploadFileStatusDelegate numWrittenDelegate, int timeoutMs)
        {
            string datacenterName = GetDataCenterNameWithAncestors(datacenterMor);
            string datastoreName  = GetDatastoreName(datastoreMor);

            datacenterName = EncodeString(datacenterName);
            datastoreName  = EncodeString(datastoreName);

            s_logger.Info("Uploading file datacenterName = {0} datastoreName = {1} remoteFilePath = {2} localFilePath = {3}",
                          datacenterName, datastoreName, remoteFilePath, localFilePath);

            try
            {

                string urlBase = this.m_url;
                // Cuts m_url just before the character that precedes its last "sdk", so a base
                // ending in "/sdk" loses both "sdk" and its slash. A URL without "sdk" makes
                // LastIndexOf return -1 and Substring throw, which ends up in the general catch.
                urlBase = urlBase.Substring(0, urlBase.LastIndexOf("sdk") - 1);
                // remoteFilePath is appended right after "/folder", so it has to start with a
                // slash.
                string url = urlBase + "/folder" + remoteFilePath + "?dcPath=" + datacenterName + "&dsName=" +
                             datastoreName;
                // Only the two-character sequence backslash-space becomes %20; plain spaces are
                // left as they are.
                url = url.Replace("\\ ", "%20");
                s_logger.Info("Putting VM File " + url);

                // Open Http web connection
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

                // The vSphere session cookie authenticates the request alongside the network
                // credentials.
                httpWebRequest.Headers.Add(HttpRequestHeader.Cookie, this.GetCookie());
                httpWebRequest.Method = "PUT";
                httpWebRequest.Proxy  = new WebProxy();
                NetworkCredential credentials = this.m_networkCredentials;
                httpWebRequest.Credentials = credentials;
                httpWebRequest.ContentType = "application/octet-stream";
                httpWebRequest.Timeout = timeoutMs;

                // Neccessary for streaming.
                httpWebRequest.AllowWriteStreamBuffering = false;
                httpWebRequest.SendChunked = true;
                

                // Read the file into a stream
                using (var fileStream = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
                {
                    var bytes = new byte[1024 * 1024];
                    // Write the stream into the request object.
                    int numofBytesToWrite;
                    using (Stream postStream = httpWebRequest.GetRequestStream())
                    {
                        while ((numofBytesToWrite = fileStream.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            postStream.Write(bytes, 0, numofBytesToWrite);
                            if (numWrittenDelegate != null)
                            {
                                // Receives the size of this chunk only, not a running total, so
                                // the callback has to add them up itself.
                                numWrittenDelegate(numofBytesToWrite);
                            }
                        }
                    }
                }

                // The upload is not complete until the response is read; an HTTP error status
                // surfaces here as WebException.
                httpWebRequest.GetResponse().Close();
            }
            catch (WebException ex3)
            {
                throw new VMBasicsConnectionException(ex3.Message);
            }
            catch (SocketException ex4)
            {
                throw new VMBasicsConnectionException(ex4.Message);
            }
            catch (IOException ex5)
            {
                throw new VMBasicsConnectionException(ex5.Message);
            }
            catch (Exception e)
            {
                s_logger.Info("PutFile exception of type {0}", e.GetType());
                Error(e, "error while putting {0}. Error={1} ({2}) ", localFilePath, e.Message, (e.InnerException == null) ? "null" : e.InnerException.Message);
            }
        }

        /// <summary>
        /// Downloads a datastore file to localFilePath with a WebClient, using the same URL form,
        /// cookie and credentials as the uploads. Every exception, including a bad URL base, goes
        /// to Error.
        /// </summary>
        public void GetFile(ManagedObjectReference datacenterMor, ManagedObjectReference datastoreMor, string remoteFilePath, string localFilePath)
        {
            string datacenterName = this.GetDataCenterNameWithAncestors(datacenterMor);
            string datastoreName = this.GetDatastoreName(datastoreMor);

            datacenterName = EncodeString(datacenterName);
            datastoreName  = EncodeString(datastoreName);

            try
            {
                string urlBase = this.m_url;
                urlBase = urlBase.Substring(0, urlBase.LastIndexOf("sdk") - 1);
                string requestURL = "/folder" + remoteFilePath + "?dcPath=" + datacenterName + "&dsName=" +
                             datastoreName;
                string url = urlBase + requestURL;
                url = url.Replace("\\ ", "%20");
                s_logger.Info("Getting VM File " + url);

                using (var webClient = new WebClient())
                {
                    NetworkCredential credentials = this.m_networkCredentials;
                    webClient.Credentials = credentials;

                    webClient.Headers.Add(HttpRequestHeader.Cookie, this.GetCookie());

                    webClient.DownloadFile(url, localFilePath);
                  }
                
                return;
            }
            catch (Exception e)
            {
                Error(e, "error while getting {0}. Error={1} ({2}) ", localFilePath, e.Message, (e.InnerException == null) ? "null" : e.InnerException.Message);
            }
            

        }

        /// <summary>
        /// Method is obsolete since 6.7/6.7.1 vC. Uses old notation of dc and datastore
        /// </summary>
        public void PutFileOldFashion(ManagedObjectReference datacenterMor, ManagedObjectReference datastoreMor, string remoteFilePath, string localFilePath, int timeoutMs)
        {
            string datacenterName = this.GetDataCenterNameWithAncestors(datacenterMor);
            string datastoreName  = this.GetDatastoreName(datastoreMor);

            datacenterName = EncodeString(datacenterName);
            datastoreName  = EncodeString(datastoreName);
            s_logger.Info("Uploading file datacenterName = {0} datastoreName = {1} remoteFilePath = {2} localFilePath = {3}",
                          datacenterName, datastoreName, remoteFilePath, localFilePath);

            try
            {
                string urlBase = this.m_url;
                urlBase = urlBase.Substring(0, urlBase.LastIndexOf("sdk") - 1);
                string url = urlBase + "/folder" + remoteFilePath + "?dcPath=" + datacenterName + "&dsName=" +
                             datastoreName;
                url = url.Replace("\\ ", "%20");
                s_logger.Info("Putting VM File URL:{0}", url);

                var webClient = new MyWebClient(timeoutMs);
                NetworkCredential credentials = this.m_networkCredentials;
                webClient.Credentials = credentials;

                webClient.Headers.Add(HttpRequestHeader.Cookie, this.GetCookie());

                webClient.UploadFile(url, "PUT", localFilePath);
            }
            catch (Exception e)
            {
                throw new VMBasicsConnectionException(e.Message);
            }
        }

        #region Helper methods

        /// <summary>
        /// Version.Parse throws on null or malformed input.
        /// </summary>
        private Version GetVcenterApiVersion()
        {
            string apiVersion = this.m_basicsConnector.GetServerApiVersion();
            return Version.Parse(apiVersion);
        }

        /// <summary>
        /// Chooses single or double URL encoding from the server API version. The comparison uses
        /// only major and minor, plus the full server name; when that equals VCenter67 and the
        /// build is below 2 (an unparsed build is -1) the string is encoded once. Otherwise it is
        /// encoded twice: "a/b" becomes "a%2fb" and then "a%252fb", and a space becomes "+" and
        /// then "%2b".
        /// </summary>
        private string EncodeString(string stringToEncode)
        {
            var version = GetVcenterApiVersion();
            var hypervisor = new HypervisorVersion(HypervisorType.VCenter, new Version(version.Major, version.Minor), GetServerVersionFullName());
            // Since the 6.7 version vC expects encodedString to be specifically encoded
            // The version after 6.7.1 doesn't return a specific api version. Instead expects the dc url encoded string to be twice encoded.
            // Http web connection will encode the string before sending a request
            
            if(hypervisor.Equals(HypervisorVersion.VCenter67) && version.Build < 2)
            {
                s_logger.Debug("VC version equals 6.7GA or 6.7.1, encoding once");
                stringToEncode = HttpUtility.UrlEncode(stringToEncode);
            }
            else
            {
                s_logger.Debug("VC version differs from 6.7GA / 6.7.1, encoding twice");
                stringToEncode = HttpUtility.UrlEncode(stringToEncode);
                stringToEncode = HttpUtility.UrlEncode(stringToEncode);
            }
            return stringToEncode;
        }

        private string GetCookie()
        {
            // Cookie.ToString renders "vmware_soap_session=value", the form a Cookie request
            // header takes.
            return new Cookie("vmware_soap_session", this.m_basicsConnector.SessionCookieValue).ToString();
        }
        #endregion

        /// <summary>
        /// Passes through the connector's current session cookie value.
        /// </summary>
        public string SessionCookieValue => this.m_basicsConnector.SessionCookieValue;


        /// <summary>
        /// Creates a VM with a single disk of volSizeMb on the first host of computeResourceMor, in
        /// its resource pool, with files on datastoreMor, inside vmDestinationFolder. Each
        /// precondition is checked before anything is created: destination folder, name clash,
        /// host, resource pool, datastore info.
        /// </summary>
        public void CreateVM(ManagedObjectReference computeResourceMor, ManagedObjectReference datastoreMor, string vmName, int volSizeMb, int memoryMb, int numCpus,
            VirtualSCSISharing scsiShareBusMode, ManagedObjectReference vmDestinationFolder)
        {
            // Checked before the log call so a null folder does not fail there on
            // vmDestinationFolder.Value.
            if (vmDestinationFolder == null)
            {
                string errorString = "Null destinationFolder";
                s_logger.Info(errorString);
                throw new ArgumentException(errorString);
            }
            s_logger.Info("Creating new VM, computeResource={0} datastore={1} vmName={2} volSizeMB={3} memoryMB={4} numCpus={5} scsiShareBusMode={6} in folder={7}",
                computeResourceMor.Value, datastoreMor.Value, vmName, volSizeMb, memoryMb, numCpus, scsiShareBusMode, vmDestinationFolder.Value);

            // Fails if a VM, vApp or folder with the same name is already in the destination
            // folder.
            if (DoesClashingNameExistInFolder(vmDestinationFolder, vmName))
            {
                string errorString = "object (VM VApp or folder) " + vmName + " already exists in folder " + vmDestinationFolder.Value;
                s_logger.Error(errorString);
                throw new VMBasicsVMAlreadyExistsException(errorString);
            }

            ManagedObjectReference[] hosts = this.m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(computeResourceMor, "host");
            if (hosts == null || hosts.Length == 0)
            {
                string errorString = "No hosts found in compute resource " + computeResourceMor.Value;
                s_logger.Error(errorString);
                throw new VMBasicsHostNotFoundException(errorString);
            }

            // When the compute resource has several hosts, the first one listed is used.
            ManagedObjectReference host = hosts[0];

            ManagedObjectReference resourcePool = this.m_basicsConnector.GetMoRefProp(computeResourceMor, "resourcePool");
            if (resourcePool == null)
            {
                string errorString = "ResourcePool from ComputeResource " + computeResourceMor.Value + " not found";
                s_logger.Error(errorString);
                throw new VMBasicsException(errorString);
            }

            var datastoreInfo = this.m_basicsConnector.GetDynamicProperty<DatastoreInfo>(datastoreMor, "info");
            if (datastoreInfo == null)
            {
                string errorString = "DatastoreInfo from " + datastoreMor.Value + " not found";
                s_logger.Error(errorString);
                throw new VMBasicsException(errorString);
            }
            // The datastore name, not its reference, is what CreateVMConfig receives to place the
            // VM files.
            string dsName = datastoreInfo.name;

            try
            {
                var configSpec = CreateVMConfig(vmName, dsName, volSizeMb, computeResourceMor, host, memoryMb, numCpus, scsiShareBusMode);
                // Adds the managed-by entry to the spec before the create task is submitted.
                AddManagedByToConfigSpec(configSpec);
            m_basicsConnector.CreateVM_Task(vmDestinationFolder, configSpec, resourcePool, host); 
            }

            catch (VMwareFaultException ex)
            {
                // VMware faults are turned into exceptions by HandleVMwareFault; other errors are
                // wrapped in VMBasicsException keeping the original as inner exception.
                HandleVMwareFault("Failed to create " + vmName, ex);
            }
            catch (Exception e)
            {
                string errorString = "Failed to create " + vmName;
                s_logger.Error(e, errorString);
                throw new VMBasicsException(errorString, e);
            }

            s_logger.Info("Virtual Machine {0} Created Successfully", vmName);
        }
    }
}
