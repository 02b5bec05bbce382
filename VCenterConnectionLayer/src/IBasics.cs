/*
 * Defines the single contract through which the program drives a vCenter server: sessions,
 * inventory lookups, VM and vApp lifecycle, datastore files, disks, hosts, alarms, tasks, plugins
 * and property-collector updates. Almost every member takes or returns a Vim25Api
 * ManagedObjectReference, so lookups such as GetDataCenterMor, GetDatastoreMor or GetHostMor
 * produce the handles that later calls consume. Many members come in single and batch forms or in
 * create and destroy pairs that callers are expected to match. Members returning void can report
 * failure only by throwing, so callers rely on exceptions for those.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using VimApi = Vim25Api;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using VCenterConnectionLayer.EntityInformation;
using Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// Extending IStorageBasics, IFileGuestOsBasics and IProcessGuestOsBasics means an
    /// implementation must supply their members too, and an IBasics reference can be handed to code
    /// that needs only one of those narrower contracts.
    /// </summary>
    public interface IBasics : IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics
    {
        /// <summary>
        /// The returned pod reference is the kind EnableDisableVmStorageDrs takes as its storagePod
        /// argument.
        /// </summary>
        VimApi.ManagedObjectReference GetDatastoreStoragePod(VimApi.ManagedObjectReference datastore);

        /// <summary>
        /// Takes a property collector reference, the kind GetOrCreatePropertyCollector returns, so
        /// a caller obtains one before testing; IsCurrentSessionActive takes the same argument.
        /// </summary>
        bool TestConnectivity(VimApi.ManagedObjectReference propCol);

        /// <summary>
        /// Batch form of GetDatastoreStoragePod; the signature does not tie the output list's
        /// length or order to the input, so results should not be paired with inputs by index.
        /// </summary>
        List<VimApi.ManagedObjectReference> GetDatastoreStoragePodMultipleDatastores(List<VimApi.ManagedObjectReference> datastores);

        /// <summary>
        /// One bool drives both directions, true to enable and false to disable, so toggling needs
        /// no second member.
        /// </summary>
        void EnableDisableVmStorageDrs(VimApi.ManagedObjectReference vm, VimApi.ManagedObjectReference storagePod, bool enable);

        /// <summary>
        /// Takes no reference, so it describes the connection's own session rather than any
        /// inventory object.
        /// </summary>
        VimApi.UserSession GetCurrentUserSession();

        /// <summary>
        /// Writes a caller-built StorageDrsConfigSpec; GetStorageDrsVmConfig can read the current
        /// per-VM values before a spec is composed.
        /// </summary>
        void SetStorageDrsVmConfigForDatastore(VimApi.StorageDrsConfigSpec spec, VimApi.ManagedObjectReference datastoreMor);

        bool IsCurrentSessionActive(VimApi.ManagedObjectReference propCol);

        /// <summary>
        /// Acts on an existing VM, whereas the addManagedBy flag on the longer DeployOvf overload
        /// acts at deployment time.
        /// </summary>
        void RemoveManagedByFromVMSpec(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Needs both the VM and a datastore, so a VM's Storage DRS settings are looked up per
        /// datastore rather than once per VM.
        /// </summary>
        VimApi.StorageDrsVmConfigInfo GetStorageDrsVmConfig(VimApi.ManagedObjectReference vmMor, VimApi.ManagedObjectReference dsMor);
        /// <summary>
        /// Connect to VCenter. provide user name and password.
        /// </summary>
        void Connect(string userName, string password);

        /// <summary>
        /// Connect to VCenter. provide cookie from another session.
        /// </summary>
        void Connect(Cookie cookie);

        /// <summary>
        /// Disconnect. terminates the session
        /// </summary>
        void Disconnect();

        /// <summary>
        /// With a void return, a failed snapshot removal reaches the caller only as an exception;
        /// PromoteVmDisks below follows the same rule.
        /// </summary>
        void RemoveAllVMSnapshots(VimApi.ManagedObjectReference vmMor);

        void PromoteVmDisks(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// The resulting reference is the datacenterMor that GetVMs, GetHosts, GetClusters,
        /// GetVAppMor, GetDatastoreMor and the file members expect.
        /// </summary>
        VimApi.ManagedObjectReference GetDataCenterMor(string datacenterName);

        /// <summary>
        /// IsVmExistsInFolder below answers the same folder-and-name question as a bool, for
        /// callers that only need presence.
        /// </summary>
        VimApi.ManagedObjectReference GetVmMorInFolder(VimApi.ManagedObjectReference vmFolderMor, string vmName);

        bool IsVmExistsInFolder(VimApi.ManagedObjectReference folderMor, string vmName);

        bool DoesClashingNameExistInFolder(VimApi.ManagedObjectReference folderMor, string name);

        /// <summary>
        /// Takes only a reference, so it can test an object kept from an earlier lookup without
        /// knowing its name or folder.
        /// </summary>
        bool IsNamedObjectExists(VimApi.ManagedObjectReference obj);

        string GetObjectName(VimApi.ManagedObjectReference mor);

        /// <summary>
        /// Values come back as object keyed by string, so callers cast each entry themselves; the
        /// properties array chooses which entries are fetched.
        /// </summary>
        Dictionary<string, object> GetObjectProperties(VimApi.ManagedObjectReference mor, string[] properties);

        string GetDatastoreName(VimApi.ManagedObjectReference datastoreMor);

        /// <summary>
        /// Unlike GetDatastoreName and GetDatastoreUrl, this needs a host reference as well as the
        /// datastore.
        /// </summary>
        string GetDatastoreUuid(VimApi.ManagedObjectReference hostMor, VimApi.ManagedObjectReference datastoreMor);

        string GetDatastoreUrl(VimApi.ManagedObjectReference datastoreMor);

        /// <summary>
        /// Returns a bool that lets a caller decide whether CreateTopLevelDirectory applies to this
        /// datastore before attempting it.
        /// </summary>
        bool IsTopLevelDirectoryCreateSupported(VimApi.ManagedObjectReference datastoreMor);

        /// <summary>
        /// The returned string is a separate value from the topLevelDirectory argument; the object
        /// storage search members near the end convert between a folder name and an object id when
        /// only one is held.
        /// </summary>
        string CreateTopLevelDirectory(VimApi.ManagedObjectReference datastoreMor, string topLevelDirectory);

        void DeleteTopLevelDirectory(VimApi.ManagedObjectReference datastoreMor, string topLevelDirectory);

        VimApi.ManagedObjectReference GetDatastoreMor(VimApi.ManagedObjectReference datacenterMor, string datastoreName);

        /// <summary>
        /// The Guid identifies the server; the name, version, build and full name that follow are
        /// plain strings, so version comparisons need parsing, and IsVCenter67OrLater offers a
        /// ready bool for one threshold.
        /// </summary>
        Guid GetServerGuid();

        string GetServerName();

        string GetServerVersion();

        string GetServerBuildNumber();

        string GetServerVersionFullName();

        /// <summary>
        /// Single-VM form; GetMultipleVmsConfigInfo and GetMultipleVmsLayoutEx take and return
        /// IEnumerable so many VMs are covered by one call.
        /// </summary>
        VimApi.VirtualMachineConfigInfo GetVmConfigInfo(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Results are a sequence, not a dictionary keyed by reference, so matching a config to its
        /// VM relies on identifying fields inside each VirtualMachineConfigInfo.
        /// </summary>
        IEnumerable<VimApi.VirtualMachineConfigInfo> GetMultipleVmsConfigInfo(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        IEnumerable<VimApi.VirtualMachineFileLayoutEx> GetMultipleVmsLayoutEx(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        /// <summary>
        /// A bool test that can guard a later GetVmConfigInfo call on the same VM.
        /// </summary>
        bool IsVMConfigInfoReady(VimApi.ManagedObjectReference vmMor);

        VMUuids GetVmUuids(VimApi.ManagedObjectReference vmMor);

        VimApi.VirtualMachineFileLayoutEx GetVmLayoutEx(VimApi.ManagedObjectReference vmMor);

        VimApi.VirtualMachineSummary GetVmSummary(VimApi.ManagedObjectReference vmMor);

        VimApi.GuestInfo GetVmGuestInfo(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Method names travel as a string array, so several can be changed at once;
        /// GetDisableMethods and the IsVm...Disabled checks near the end read the state back.
        /// </summary>
        void EnableMethod(VimApi.ManagedObjectReference mor, string[] methodNames);

        void DisableMethod(VimApi.ManagedObjectReference mor, string[] methodNames);

        // Host stuff [START]

        string GetHostProductLineId(VimApi.ManagedObjectReference host);

        string GetHostVersion(VimApi.ManagedObjectReference host);

        /// <summary>
        /// A uint cannot be negative, so a shortfall in memory cannot be expressed by this value;
        /// the lowest it can report is 0.
        /// </summary>
        uint GetHostAvailableMemoryMB(VimApi.ManagedObjectReference host);


        /// <summary>
        /// Returns true API version is 4.0
        /// </summary>
        bool IsApiVersion40();


        /// <summary>
        /// Returns a sequence, so a host with several NICs yields several addresses.
        /// </summary>
        IEnumerable<string> GetHostMacAddresses(VimApi.ManagedObjectReference host);

        VimApi.HostConfigInfo GetHostConfigInfo(VimApi.ManagedObjectReference host);

        /// <summary>
        /// Takes a distributed portgroup reference, while GetDistributedVirtualPortgroupKey takes a
        /// network reference; together they give the switch UUID and portgroup key pair that a
        /// vSphere distributed port connection uses.
        /// </summary>
        string GetDistributedVirtualSwitchUUid(VimApi.ManagedObjectReference distributedVirtualPortgroupMor);

        string GetDistributedVirtualPortgroupKey(VimApi.ManagedObjectReference networkMor);

        /// <summary>
        /// Opaque networks have their own summary type, separate from distributed portgroups.
        /// </summary>
        VimApi.OpaqueNetworkSummary GetOpaqueNetworkSummary(VimApi.ManagedObjectReference opaqueNetworkMor);

        /// <summary>
        /// GetDistributedVirtualPortgroups near the end narrows a host's networks to distributed
        /// portgroups.
        /// </summary>
        IEnumerable<VimApi.ManagedObjectReference> GetHostNetworks(VimApi.ManagedObjectReference hostMor);

        // Host stuff [END]


        // V-APPs Stuffs [START]

        VimApi.VAppConfigInfo GetVAppConfigInfo(VimApi.ManagedObjectReference vAppMor);

        string GetVAppName(VimApi.ManagedObjectReference vAppMor);

        /// <summary>
        /// Returns the vApp's resource settings in the same ResourceConfigSpec type the long
        /// CreateEmptyVApp overload takes, so settings from one vApp can seed another.
        /// </summary>
        VimApi.ResourceConfigSpec GetResourceConfigSpec(VimApi.ManagedObjectReference vAppMor);

        /// <summary>
        ///  Query vCenter's Event Manager to get VM's SwiotchUUID
        /// </summary>
        /// <param name="timeSpan"></param>
        List<string> QueryEvents(TimeSpan timeSpan);

        /// <summary>
        /// IsVAppPowerOnEnabled and IsVAppPowerOffEnabled further down report whether each power
        /// operation is currently allowed, so callers can check first.
        /// </summary>
        void VAppPowerOn(VimApi.ManagedObjectReference vAppMor);

        void VAppPowerOff(VimApi.ManagedObjectReference vAppMor);

        /// <summary>
        /// The short overload takes only a parent pool, name and folder; the long one below also
        /// takes a ResourceConfigSpec and VAppConfigInfo. Both return the new vApp reference.
        /// </summary>
        VimApi.ManagedObjectReference CreateEmptyVApp(VimApi.ManagedObjectReference resourcePoolMor, string name, VimApi.ManagedObjectReference destinationVMFolder);

        VimApi.ManagedObjectReference CreateEmptyVApp(VimApi.ManagedObjectReference resourcePoolMor, string name, VimApi.ResourceConfigSpec resourceConfigSpec, VimApi.VAppConfigInfo vAppConfigInfo, VimApi.ManagedObjectReference destinationVMFolder);

        /// <summary>
        /// The returned pool can serve as resourcePoolMor for CreateEmptyVApp or
        /// parentResourcePoolMor for CreateEmptyResourcePool.
        /// </summary>
        VimApi.ManagedObjectReference GetClusterResourcePool(VimApi.ManagedObjectReference clusterMor);

        /// <summary>
        /// Resolves a vApp name within a datacenter; the first IsVAppExists overload asks the same
        /// question as a bool, the second checks a reference already held.
        /// </summary>
        VimApi.ManagedObjectReference GetVAppMor(VimApi.ManagedObjectReference datacenterMor, string vAppName);

        void DestroyVApp(VimApi.ManagedObjectReference vAppMor);

        bool IsVAppExists(VimApi.ManagedObjectReference datacenterMor, string vAppName);

        bool IsVAppExists(VimApi.ManagedObjectReference vAppMor);

        void MoveIntoResourcePool(VimApi.ManagedObjectReference resourcePoolMor, VimApi.ManagedObjectReference vmMorToMove);

        /// <summary>
        /// Children are split by kind: GetVMsInsideVApp returns VMs and GetVAppsInsideVApp nested
        /// vApps, so a full walk recurses through the nested ones.
        /// </summary>
        VimApi.ManagedObjectReference[] GetVMsInsideVApp(VimApi.ManagedObjectReference vAppMor);

        VimApi.ManagedObjectReference[] GetVAppsInsideVApp(VimApi.ManagedObjectReference vAppMor);

        bool IsVAppPowerOnEnabled(VimApi.ManagedObjectReference vAppMor);

        bool IsVAppPowerOffEnabled(VimApi.ManagedObjectReference vAppMor);

        /// <summary>
        /// Takes a VAppConfigSpec, the editable counterpart to the VAppConfigInfo returned by
        /// GetVAppConfigInfo.
        /// </summary>
        void UpdateVApp(VimApi.ManagedObjectReference vAppMor, VimApi.VAppConfigSpec vAppConfigSpec);

        /// <summary>
        /// IsVAppInCluster answers as a bool, while GetVAppCluster returns the cluster reference
        /// itself.
        /// </summary>
        bool IsVAppInCluster(VimApi.ManagedObjectReference vAppMor);

        VimApi.ManagedObjectReference GetVAppCluster(VimApi.ManagedObjectReference vAppMor);

        // V-APPs Stuffs [END]


        /// <summary>
        /// Get compute resource. an object of some kind (Host / Cluster)
        /// </summary>
        VimApi.ManagedObjectReference GetComputeResource(VimApi.ManagedObjectReference dcmor, string requiredHostName);

        /// <summary>
        /// Starts from a host reference rather than a host name, unlike GetComputeResource above,
        /// and needs the owning datacenter as well.
        /// </summary>
        VimApi.ManagedObjectReference GetComputeResourceOfHost(VimApi.ManagedObjectReference datacenterMor, VimApi.ManagedObjectReference hostMor);

        /// <summary>
        /// Each element of the array is a datacenterMor accepted by the getters that follow.
        /// </summary>
        VimApi.ManagedObjectReference[] GetDataCenters();

        // === Get Folders Content
        VimApi.ManagedObjectReference[] GetClusterHosts(VimApi.ManagedObjectReference clusterMor);

        /// <summary>
        /// GetVMs searches a datacenter, while GetVMsByHost narrows to a single host.
        /// </summary>
        VimApi.ManagedObjectReference[] GetVMs(VimApi.ManagedObjectReference datacenterMor);

        VimApi.ManagedObjectReference[] GetVMsByHost(VimApi.ManagedObjectReference hostMor);

        VimApi.ManagedObjectReference[] GetVApps(VimApi.ManagedObjectReference datacenterMor);

        VimApi.ManagedObjectReference[] GetHosts(VimApi.ManagedObjectReference datacenterMor);

        VimApi.ManagedObjectReference[] GetClusters(VimApi.ManagedObjectReference datacenterMor);

        VimApi.ManagedObjectReference[] GetDatastores(VimApi.ManagedObjectReference dcmor);

        /// <summary>
        /// Get reference to the top level folder ( = "group-d1" ).
        /// Each child folder has a ManagedObjectReference type (as its Type property)
        /// which helps distinguish from each one)
        /// </summary>
        VimApi.ManagedObjectReference GetRootFolder();

        /// <summary>
        /// Returns a reference rather than values, so callers read individual settings through
        /// property calls such as GetDynamicProperty.
        /// </summary>
        VimApi.ManagedObjectReference GetVCenterSettings();
        // === Folders Content [END]


        // === Retrieve Properties
        /// <summary>
        /// Querying a XML property. Used to query subset of MoB
        /// </summary>
        T GetDynamicProperty<T>(VimApi.ManagedObjectReference parent, string name);


        /// <summary>
        /// Querying a XML property. Used to query subset of MoB
        /// if XML property is null return a null property without crash
        /// </summary>
        T GetDynamicPropertyOrNull<T>(VimApi.ManagedObjectReference parent, string name);
        // === Retrieve Properties [END]

        VimApi.ManagedObjectReference[] GetFolderDescendants(VimApi.ManagedObjectReference folderMor);

        /// <summary>
        /// Match each collector from GetOrCreatePropertyCollector with
        /// DestroyPropertyCollectorIfPossible; the same reference is what TestConnectivity,
        /// IsCurrentSessionActive, CreateFilter and the update calls take.
        /// </summary>
        VimApi.ManagedObjectReference GetOrCreatePropertyCollector();

        void DestroyPropertyCollectorIfPossible(VimApi.ManagedObjectReference propertyCollector);

        /// <summary>
        /// A collector from CreateCollectorForTasks is handed back to DestroyTasksCollector when it
        /// is no longer needed.
        /// </summary>
        VimApi.ManagedObjectReference CreateCollectorForTasks();

        void DestroyTasksCollector(VimApi.ManagedObjectReference tasksCollector);

        // Virtual Machine / VM API [START]


        VimApi.ManagedObjectReference RegisterVM(VimApi.ManagedObjectReference vmFolder, string vmxPathWithDatastore, string vmName, VimApi.ManagedObjectReference host);

        /// <summary>
        /// Takes the reference RegisterVM returns; DeleteVM and DeleteVmUnconditioanlly are the
        /// separate members for removing a VM.
        /// </summary>
        void UnregisterVM(VimApi.ManagedObjectReference vm);

        /// <summary>
        /// Timeouts here are named in seconds, while DeployOvf and the file transfer members take
        /// milliseconds: 120 here means two minutes, but 120 passed as timeoutMs means 120
        /// milliseconds.
        /// </summary>
        VimApi.ManagedObjectReference CloneVM(VimApi.ManagedObjectReference vmMor, string vmName, int timeoutInSec);

        VimApi.ManagedObjectReference CreateSnapshot(VimApi.ManagedObjectReference vmMor, string name, int timeoutInSec);

        /// <summary>
        /// Returns a TaskInfoState rather than void, so the caller can inspect the vSphere task
        /// outcome (for example success or error) as a value.
        /// </summary>
        VimApi.TaskInfoState RevertToCurrentSnapshot(VimApi.ManagedObjectReference vmMor, string name, int timeoutInSec);


        void VMPowerOn(VimApi.ManagedObjectReference vmMor);

        void VMPowerOff(VimApi.ManagedObjectReference vmMor);

        void VMSuspend(VimApi.ManagedObjectReference vmMor);

        void VMReset(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Needs the host as well as the VM, since vSphere keeps autostart settings on the host for
        /// each VM.
        /// </summary>
        void SetAutoPowerOn(VimApi.ManagedObjectReference hostMor, VimApi.ManagedObjectReference vmMor);

        void DisableSnapshots(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// A vSphere VM is in exactly one of poweredOn, poweredOff or suspended, so at most one of
        /// IsVmPoweredOn, IsVmPoweredOff and IsVmSuspended should hold, though each is a separate
        /// read that can race a state change.
        /// </summary>
        bool IsVmPoweredOn(VimApi.ManagedObjectReference vmMor);

        bool IsConnectedToVC(VimApi.ManagedObjectReference vmMor);

        bool IsVmPoweredOff(VimApi.ManagedObjectReference vmMor);

        bool IsVmSuspended(VimApi.ManagedObjectReference vmMor);

        void ShutdownGuest(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Usage comes back as plain ints in MHz, one sequence for the whole input, with no
        /// reference attached to each value.
        /// </summary>
        IEnumerable<int> GetVMsCpuUsageInMHz(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        IEnumerable<VimApi.VirtualMachineSummary> GetVMsSummary(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        /// <summary>
        /// Reads one named property across many objects, each value typed as T, so the caller must
        /// pick a T that matches the property.
        /// </summary>
        IEnumerable<T> GetObjectsProperty<T>(IEnumerable<VimApi.ManagedObjectReference> objects, string property);
        // Virtual Machine / VM API [END] ==============

        /// <summary>
        /// Get VM's resource pool. if the VM is outsibe of RP, an exception thrown to caller (softly handle it)
        /// </summary>
        VimApi.ManagedObjectReference GetResourcePoolMor(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Short overload without addManagedBy, isThinProvisioning or
        /// useWebProxyClientImplementation; timeoutMs is in milliseconds.
        /// </summary>
        VimApi.ManagedObjectReference DeployOvf(VimApi.ManagedObjectReference hostMor, VimApi.ManagedObjectReference datastoreMor, VimApi.ManagedObjectReference computeResourceMor, VimApi.ManagedObjectReference[] networkMors, string ovfFile, VimApi.ManagedObjectReference vmFolderMor, string newEntityName, int timeoutMs);

        /// <summary>
        /// The last parameter defaults to true, so callers that omit it get the web proxy client
        /// implementation.
        /// </summary>
        VimApi.ManagedObjectReference DeployOvf(
            VimApi.ManagedObjectReference hostMor,/* Host to deploy in */
            VimApi.ManagedObjectReference datastoreMor,/* Destination datastore */
            VimApi.ManagedObjectReference computeResourceMor,
            VimApi.ManagedObjectReference[] networkMors,/* Networks to map to deployed networks */
            string ovfFile,/* Fully qualified OVF file to deploy */
            VimApi.ManagedObjectReference folderMor,/* The folder to deploy into */
            string newEntityName,/* Name of the new entity */
            bool addManagedBy,/* False will turn off managedBy.. Only for VMs */
            bool isThinProvisioning,/* The vdisk provisioning type to be used by the deployment. */
            int timeoutMs,
            bool useWebProxyClientImplementation = true);


        /* 
         * File Operations 
         */
        void MoveFile(
            string sourceFile,
            VimApi.ManagedObjectReference sourceDatacenter,
            string targetFile,
            VimApi.ManagedObjectReference targetDatacenter);

        /// <summary>
        /// Like the other move and copy members, it takes a datacenter for each side, so source and
        /// target may lie in different datacenters.
        /// </summary>
        void MoveVirtualDisk(
            string sourceFile,
            VimApi.ManagedObjectReference sourceDatacenter,
            string targetFile,
            VimApi.ManagedObjectReference targetDatacenter);


        /// <summary>
        /// Takes a single datacenter, as the directory path alone names the datastore location.
        /// </summary>
        void MakeDirectory(
            string directory,
            VimApi.ManagedObjectReference datacenter);

        void CopyFile(
            string sourceFile,
            VimApi.ManagedObjectReference sourceDatacenter,
            string targetFile,
            VimApi.ManagedObjectReference targetDatacenter);

        /// <summary>
        /// Directory and file name are passed separately here and in IsFileExists, whereas
        /// DeleteFile takes one combined datastorePath.
        /// </summary>
        long GetFileSizeInBytes(VimApi.ManagedObjectReference datastoreMor, string vmwareDirectory, string filename);

        bool IsFileExists(VimApi.ManagedObjectReference datastoreMor, string vmwareDirectory, string filename);

        /// <summary>
        /// Only the directory is given, so the answer covers everything directly inside it.
        /// </summary>
        bool IsDirectoryEmpty(VimApi.ManagedObjectReference datastoreMor, string vmwareDirectory);

        void DeleteFile(VimApi.ManagedObjectReference datastoreMor, string datastorePath);

        /// <summary>
        /// Starts from a host, unlike the datastore-based lookups around it.
        /// </summary>
        VimApi.ManagedObjectReference GetMainFolder(VimApi.ManagedObjectReference host);

        /// <summary>
        /// GetSubFoldersFromFolder below lists folders only, and
        /// GetVmdkFilesAndSubFoldersFromFolder returns both in one result.
        /// </summary>
        List<BasicFileSizeAndEncryption> GetVmdkFilesFromFolder(
            VimApi.ManagedObjectReference datastoreMor,
            string vmwareDirectory);

        List<string> GetSubFoldersFromFolder(
            VimApi.ManagedObjectReference datastoreMor,
            string vmwareDirectory);

        /// <summary>
        /// Search for files and folders that their parent is {vmwareDirectory}
        /// </summary>
        /// <param name="datastoreMor">vCenter Data store</param>
        /// <param name="vmwareDirectory">Parent folder</param>
        /// <param name="extractActualFileSize">When true method will calculate actual size
        /// otherwise will set FileSize property of file = capacity of the file</param>
        BasicVmdkFolderContent GetVmdkFilesAndSubFoldersFromFolder(
            VimApi.ManagedObjectReference datastoreMor,
            string vmwareDirectory,
            bool extractActualFileSize = false);

        /// <summary>
        /// Search for files and folders from {Filder} recursivly (using DFS algorithm)
        /// </summary>
        /// <param name="datastoreMor">vCenter Data store</param>
        /// <param name="vmwareDirectory">Parent folder</param>
        /// <param name="extractActualFileSize">When true method will calculate actual size
        /// otherwise will set FileSize property of file = capacity of the file</param>
        BasicVmdkFolderContent GetAllFilesAndSubFoldersFromFolder(
            VimApi.ManagedObjectReference datastoreMor,
            string vmwareDirectory,
            bool extractActualFileSize = false);

        /// <summary>
        /// The extra pattern argument matches the matchPattern used by
        /// SearchObjectStorageDatastoreTopLevelFolderNameByObjectId near the end.
        /// </summary>
        BasicVmdkFolderContent GetFilesAndSubfoldersWithNamesMapping(VimApi.ManagedObjectReference datastoreMor, string vmwareDirectory, string objectStorageRootDirectoryPattern);

        /// <summary>
        /// Needs both datacenter and datastore, unlike DeleteFile which takes only the datastore.
        /// </summary>
        void DeleteDirectoryAndItsContents(
            VimApi.ManagedObjectReference datacenterMor,
            VimApi.ManagedObjectReference datastoreMor,
            string datastorePath);

        /// <summary>
        /// The delegate receives upload progress and timeoutMs is in milliseconds;
        /// PutFileOldFashion below has the same timeout but no progress delegate.
        /// </summary>
        void PutFileWithTimeout(
            VimApi.ManagedObjectReference datacenterMor,
            VimApi.ManagedObjectReference datastoreMor,
            string remoteFilePath,
            string localFilePath,
            UploadFileStatusDelegate numWrittenDelegate,
            int timeoutMs);

        /// <summary>
        /// Download with no timeout parameter, so its duration is not bounded by any
        /// caller-supplied value.
        /// </summary>
        void GetFile(
            VimApi.ManagedObjectReference datacenterMor,
            VimApi.ManagedObjectReference datastoreMor,
            string remoteFilePath,
            string localFilePath);

        void PutFileOldFashion(
            VimApi.ManagedObjectReference datacenterMor,
            VimApi.ManagedObjectReference datastoreMor,
            string remoteFilePath,
            string localFilePath,
            int timeoutMs);

        /// <summary>
        /// Sizes are int MB and nothing is returned, so a caller needing the new VM looks it up,
        /// for example with GetVmMorInFolder using vmName and destinationVMFolder.
        /// </summary>
        void CreateVM(
            VimApi.ManagedObjectReference computeResourceMor,
            VimApi.ManagedObjectReference datastoreMor,
            string vmName,
            int volSizeMb,
            int memoryMb,
            int numCpus,
            VimApi.VirtualSCSISharing scsiShareBusMode,
            VimApi.ManagedObjectReference destinationVMFolder);

        void UpgradeVmHw(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// GetHwVersion returns an int that can be compared before and after UpgradeVmHw.
        /// </summary>
        int GetHwVersion(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Places the new VM in a folder and resource pool; CreateVMFromConfigInVApp below places
        /// it in a vApp instead. Both return the new reference.
        /// </summary>
        VimApi.ManagedObjectReference CreateVMFromConfigInFolder(
            VimApi.VirtualMachineConfigInfo config,
            VimApi.ManagedObjectReference host,
            VimApi.ManagedObjectReference vmDestinationFolder,
            VimApi.ManagedObjectReference rpMor,
        PbmApi.PbmProfile encryptionConfiguration);

        VimApi.ManagedObjectReference CreateVMFromConfigInVApp(
            VimApi.VirtualMachineConfigInfo config,
            VimApi.ManagedObjectReference host,
            VimApi.ManagedObjectReference vAppMor,
        PbmApi.PbmProfile encryptionConfiguration);



        /// <summary>
        /// Get object's ancestor of type datacenter
        /// (for example if it's VM, you will get an Datacenter MOR
        /// of the VM's datacenter)
        /// </summary>
        VimApi.ManagedObjectReference GetOwningDatacenterForObject(VimApi.ManagedObjectReference obj);

        /// <summary>
        /// The host's pool can serve as resourcePoolMor for MigrateVM or MoveIntoResourcePool.
        /// </summary>
        VimApi.ManagedObjectReference GetHostResourcePool(VimApi.ManagedObjectReference hostMor);

        VimApi.HostRuntimeInfo GetHostRuntimeInfo(VimApi.ManagedObjectReference hostMor);

        /// <summary>
        /// Get Vm Host = the managed object (cluster / host) this VM sit in
        /// </summary>
        VimApi.ManagedObjectReference GetVmHost(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Whereas GetResourcePoolMor above throws for a VM outside a resource pool, callers of
        /// this member should check its result before use.
        /// </summary>
        VimApi.ManagedObjectReference GetVMResourcePool(VimApi.ManagedObjectReference vmMor);

        VimApi.ManagedObjectReference GetVAppParentFolder(VimApi.ManagedObjectReference vmMor);

        VimApi.ManagedObjectReference GetVMParentVApp(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// isGoToVappIfNull defaults to true, so callers omitting it accept the vApp-related
        /// fallback the parameter name describes.
        /// </summary>
        VimApi.ManagedObjectReference GetVmParentFolder(VimApi.ManagedObjectReference vmMor, bool isGoToVappIfNull = true);

        VimApi.ManagedObjectReference GetVAppHost(VimApi.ManagedObjectReference vAppMor);

        VimApi.ManagedObjectReference GetVAppParentResourcePool(VimApi.ManagedObjectReference vAppMor);

        /// <summary>
        /// Get the parent folder of a given folder 
        /// </summary>
        VimApi.ManagedObjectReference GetFolderParent(VimApi.ManagedObjectReference folderMor);

        /// <summary>
        /// failIfVMDoesntExist decides whether a VM that is already gone counts as an error.
        /// </summary>
        void DeleteVM(VimApi.ManagedObjectReference vmMor, bool failIfVMDoesntExist);

        /// <summary>
        ///  Delete a Virutal Machine from disk.
        ///  The deletion is done via recursive file deletion to datastore
        /// </summary>
        void DeleteVmUnconditioanlly(VimApi.ManagedObjectReference vmMor, string vmName);

        void RenameVM(VimApi.ManagedObjectReference vmMor, string vmNewName);

        /// <summary>
        /// The second overload takes config info already fetched with GetVmConfigInfo, so a caller
        /// holding it can search several device names without passing the VM reference again.
        /// </summary>
        VimApi.VirtualDevice GetVmDevice(VimApi.ManagedObjectReference vmMor, string deviceName);

        VimApi.VirtualDevice GetVmDevice(VimApi.VirtualMachineConfigInfo vmConfigInfo, string deviceName);

        /// <summary>
        /// Sizes are in KB as a long: a 10 GB disk is 10 × 1024 × 1024 = 10,485,760 KB; the same
        /// unit applies to the other DiskCreate members and ResizeDisk.
        /// </summary>
        void DiskCreateOnDevice(VimApi.ManagedObjectReference vmMor, string diskFileName, DiskAttachmentInfo diskAttachmentInfo, string deviceName, string uuid, VolumeMode vmdkMode, long volSizeKb, DiskMode diskMode);

        /// <summary>
        /// The two controller numbers bound which controllers the new disk may land on; passing the
        /// same value for both pins it to one controller.
        /// </summary>
        void DiskCreateRestrictController(VimApi.ManagedObjectReference vmMor,
            string diskFileName, long volSizeKb, bool isThinProvisioned, bool shared,
            VolumeMode vmdkMode, int minControllerNumber, int maxControllerNumber);

        /// <summary>
        /// Same disk creation, but placement comes from a DiskAttachmentInfo instead of a
        /// controller range.
        /// </summary>
        void DiskCreateRestrictController(VimApi.ManagedObjectReference vmMor,
            string diskFileName, long volSizeKb, bool isThinProvisioned, bool shared,
            VolumeMode vmdkMode, DiskAttachmentInfo diskAttachmentInfo);

        /// <summary>
        /// Simplest creation form: no device name, uuid or placement constraint.
        /// </summary>
        void DiskCreate(VimApi.ManagedObjectReference vmMor, string diskFileName, long volSizeKb, bool isThinProvisioned, bool shared, VolumeMode vmdkMode);

        // Gets value which represent volume type - raw disk wrapper 
        void DiskAttach(VimApi.ManagedObjectReference vmMor,
             string diskFileName,
             uint unitNumber,
             uint controllerNumber,
             VolumeMode vmdkMode,
             VMVolumeType volumeType,
             DiskMode diskMode,
             PbmApi.PbmProfile storagePolicy);

        /// <summary>
        /// Takes the new total count, not an increment.
        /// </summary>
        void SetNumberOfCpus(VimApi.ManagedObjectReference vmMor, int newNumberOfCpu);

        /// <summary>
        /// Backward compatibility for ixdavan replicator
        /// </summary>
        void DiskAttach(VimApi.ManagedObjectReference vmmor, string diskFileName, bool shared, VolumeMode vmdkMode, DiskMode diskMode = DiskMode.persistent);

        /// <summary>
        /// Combines a datastore name and disk name into one path; RelocateVolumes expects disk full
        /// file names as its dictionary keys.
        /// </summary>
        string GetDiskFullFileName(string datastoreName, string diskName);

        string GetDiskInternalFileName(string datastoreName, string diskName);

        /// <summary>
        /// toDestroy chooses between detaching the disk and also destroying its file;
        /// MultipleDiskRemove applies the same choice to every name given.
        /// </summary>
        void DiskRemove(VimApi.ManagedObjectReference vmMor, string diskFileName, bool toDestroy);

        void MultipleDiskRemove(VimApi.ManagedObjectReference vmMor, IEnumerable<string> diskFileNames, bool toDestroy);

        /// <summary>
        /// Applies a caller-built VirtualMachineConfigSpec as is, so members like SetNumberOfCpus
        /// and SetVMMemoryCapacityMB cover narrower cases of the same kind of change.
        /// </summary>
        void ApplyConfigSpec(VimApi.ManagedObjectReference vmMor, VimApi.VirtualMachineConfigSpec vmConfigSpec);

        /// <summary>
        /// GetSshDaemonPolicy reads the same HostServicePolicy that ChangeSshDaemonPolicy sets.
        /// </summary>
        void ChangeSshDaemonPolicy(VimApi.ManagedObjectReference hostMor, HostServicePolicy hostServicePolicy);

        HostServicePolicy GetSshDaemonPolicy(VimApi.ManagedObjectReference hostMor);

        VimApi.HostHardwareInfo GetHardwareConfigurationFromHost(VimApi.ManagedObjectReference hostMor);

        /// <summary>
        /// Move host into maintenance mode.
        /// The method is being called when cluster does not support EMM
        /// For DRS enabled cluster {clusterMor.EnterMaintenanceMode} shoud be used
        /// </summary>
        VimApi.ManagedObjectReference EnterHostMaintenanceMode(VimApi.ManagedObjectReference hostMor, int timeoutInSeconds);

        /// <summary>
        /// Counterpart of EnterHostMaintenanceMode; both take timeouts in seconds and return a
        /// reference.
        /// </summary>
        VimApi.ManagedObjectReference ExitHostMaintenanceMode(VimApi.ManagedObjectReference hostMor, int timeoutInSeconds);

        /// <summary>
        /// The returned folder reference can be passed to DestroyDatastoreFolder or used as
        /// toFolder in MoveDatastoreToFolder.
        /// </summary>
        VimApi.ManagedObjectReference CreateFolder(VimApi.ManagedObjectReference parentFolder, string folderName);

        void DestroyDatastoreFolder(VimApi.ManagedObjectReference folder);

        void MoveDatastoreToFolder(VimApi.ManagedObjectReference datastore, VimApi.ManagedObjectReference toFolder);

        VimApi.DatastoreSummary GetDatastoreSummary(VimApi.ManagedObjectReference datastoreMor);

        VimApi.DatastoreInfo GetDatastoreInfo(VimApi.ManagedObjectReference datastoreMor);

        VimApi.VirtualMachineRuntimeInfo GetRuntimeInfoForVM(VimApi.ManagedObjectReference vmMor);

        void RefreshStorageSystem(VimApi.ManagedObjectReference hostMor);

        /// <summary>
        /// Changes host and resource pool; RelocateVM below moves storage instead.
        /// </summary>
        void MigrateVM(VimApi.ManagedObjectReference vmMor, VimApi.ManagedObjectReference hostMor, VimApi.ManagedObjectReference resourcePool);

        /// <summary>
        /// The timeout defaults to Timeout.Infinite (-1 in System.Threading), so a caller that
        /// omits it waits without limit.
        /// </summary>
        void RelocateVM(VimApi.ManagedObjectReference vmMor, VimApi.ManagedObjectReference storageMor, int timeoutInMilliseconds = Timeout.Infinite);

        /// <summary>
        /// Relocates the VM's volumes.
        /// The key is disk full file name and the value is the destination datastore moref
        /// </summary>
        void RelocateVolumes(VimApi.ManagedObjectReference vmMor, Dictionary<string, VimApi.ManagedObjectReference> diskFullPathToDatastoreMoref, BasicsReportTaskStatusSettings reportStatusSettings = null);

        /// <summary>
        /// force is passed straight through for both reboot and shutdown.
        /// </summary>
        void RebootHost(VimApi.ManagedObjectReference hostMor, bool force);

        void ShutdownHost(VimApi.ManagedObjectReference hostMor, bool force);

        Dictionary<int, VimApi.DiskChangeInfo> GetVmActiveRegions(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Removes alarms by name prefix, so names given to CreateAlarm should share a prefix for
        /// later cleanup.
        /// </summary>
        void RemoveAlarms(string alarmsNamePrefix);

        /// <summary>
        /// Alarm state is driven by two event ids, one turning it on and one turning it off.
        /// </summary>
        VimApi.ManagedObjectReference CreateAlarm(string onEventId, string offEventId, string name, string description, VimApi.AlarmAction action);

        /// <summary>
        /// GetVcAlarmsOnInfo below is the narrower sibling returning only alarms in the on state.
        /// </summary>
        List<VimApi.AlarmInfo> GetVcAlarmsInfo();

        List<VimApi.AlarmInfo> GetVcAlarmsOnInfo();

        void RunBatch(string batchFileName, String[] batchParams);

        /// <summary>
        /// Two overloads resolve a host by name, one from a datacenter name, the other from a
        /// reference already held.
        /// </summary>
        VimApi.ManagedObjectReference GetHostMor(string dcName, string hostName);

        VimApi.ManagedObjectReference GetHostMor(VimApi.ManagedObjectReference dcmor, string hostName);

        /// <summary>
        /// The returned TaskInfo holds the vSphere task reference that CancelTask, RunTask,
        /// UpdateTaskProgress and CompleteTask take; taskDescription defaults to an empty string.
        /// </summary>
        VimApi.TaskInfo CreateTask(string taskType, VimApi.ManagedObjectReference vm, string taskDescription = "");

        void CancelTask(VimApi.ManagedObjectReference task);

        void RunTask(VimApi.ManagedObjectReference task);

        void CompleteTask(VimApi.ManagedObjectReference task, bool success);

        /// <summary>
        /// percentageDone is an int, 50 for half done.
        /// </summary>
        void UpdateTaskProgress(VimApi.ManagedObjectReference task, int percentageDone, string description);

        /// <summary>
        /// Update Resource Pool configuration (name and limits)
        /// </summary>
        /// <param name="resourcePoolNewName">New name to assign to the specified Resource Pool. Null value does not </param>
        void UpdateConfig(VimApi.ManagedObjectReference rpMor, string resourcePoolNewName = null, VimApi.ResourceConfigSpec config = null);

        /// <summary>
        /// GetTaskInfo returns the full record, while GetTaskDescription returns only the
        /// LocalizableMessage description.
        /// </summary>
        VimApi.TaskInfo GetTaskInfo(VimApi.ManagedObjectReference task);

        VimApi.LocalizableMessage GetTaskDescription(VimApi.ManagedObjectReference task);

        /// <summary>
        /// Register client-side plugin to vCenter server, hence adding "Export Log Package" dialog to ESX host context menu
        /// </summary>
        /// <param name="taskIds">vCenter task ids to track</param>
        /// <param name="taskResources">vCenter task resources</param>
        /// <param name="eventIds">vCenter event ids to track</param>
        /// <param name="eventResources">vCenter event resources</param>
        /// <param name="ixdavanVersion">Ixdavan version</param>
        /// <param name="extUrl">vCenter extension URL</param>
        /// <param name="zalrolinHttpsCertificateThumbprint">ZALROLIN https certificate thumbprint</param>
        void RegisterPlugin(IEnumerable<string> taskIds,
            IEnumerable<KeyValuePair<string, string>> taskResources,
            IEnumerable<string> eventIds,
            IEnumerable<KeyValuePair<string, string>> eventResources,
            IEnumerable<Tuple<string, string>> privGroupAndIds,
            IEnumerable<KeyValuePair<string, string>> privResources,
            IxdavanVersion ixdavanVersion,
            string extUrl = null, string zalrolinHttpsCertificateThumbprint = null);

        /// <summary>
        /// Unregister client-side plugin from vCenter server
        /// </summary>
        void UnregisterPlugin();

        /// <summary>
        /// Verifies whether ZALROLIN plugin is installed on the Virtual Center
        /// </summary>
        /// <returns>True if plugin installed, False otherwise</returns>
        bool IsPluginInstalled();

        /// <summary>
        /// Gets the URL prefix of the ZALROLIN plugin installed on the Virtual Center
        /// </summary>
        /// <returns>The URL prefix of the ZALROLIN plugin installed, or NULL if not installed</returns>
        string GetInstalledPluginUrl();

        /// <summary>
        /// Patching members take a host and a URL or bulletin id; QueryPatch returns identifiers as
        /// strings, which are what UninstallPatch takes as bulletinId.
        /// </summary>
        void InstallPatch(VimApi.ManagedObjectReference hostMor, string offlineBundleUrl);
        void InstallVib(VimApi.ManagedObjectReference hostMor, string vibUrl);
        IEnumerable<string> QueryPatch(VimApi.ManagedObjectReference hostMor);
        void UninstallPatch(VimApi.ManagedObjectReference hostMor, string bulletinId);
        void UpdateModuleOptionsString(VimApi.ManagedObjectReference hostMor, string moduleName, string moduleOptionsString);
        /// <summary>
        /// Maps each object reference to its output file and returns a sequence of strings for the
        /// produced bundles.
        /// </summary>
        IEnumerable<string> GetDiagnosticBundle(Dictionary<VimApi.ManagedObjectReference, string> morToOutputFile, string optionalVcenterLogsPath);
        /// <summary>
        /// Returns log descriptors whose key is what BrowseDiagnosticLog takes.
        /// </summary>
        VimApi.DiagnosticManagerLogDescriptor[] QueryDescriptions(VimApi.ManagedObjectReference hostMor);
        VimApi.DiagnosticManagerLogHeader BrowseDiagnosticLog(VimApi.ManagedObjectReference hostMor, string key);
        /// <summary>
        /// As out parameters, all five values are assigned before a normal return; sshServiceName
        /// is what SetSshDaemonRunning takes.
        /// </summary>
        void GetSshAccessibility(VimApi.ManagedObjectReference hostMor,
            out bool isDaemonRunning, out string sshServiceName, out bool isFirewallEnabled,
            out bool isFirewallEnabledValid, out bool isLockdownModeEnabled);
        void SetSshDaemonRunning(VimApi.ManagedObjectReference hostMor, string sshServiceName, bool isRunning);
        void SetSshFirewallEnabled(VimApi.ManagedObjectReference hostMor, bool isEnabled);
        /// <summary>
        /// Two overloads: a bool switch and one taking a LockdownMode, which GetLockdownMode also
        /// returns.
        /// </summary>
        void SetLockdownMode(VimApi.ManagedObjectReference hostMor, bool isLock);
        void SetLockdownMode(VimApi.ManagedObjectReference host, LockdownMode mode);
        LockdownMode GetLockdownMode(VimApi.ManagedObjectReference host);

        /// <summary>
        /// Posts an event described by its type id and argument dictionary, with an associated
        /// TaskInfo and timestamp.
        /// </summary>
        void PostEventEx(
            string eventTypeId,
            Dictionary<string, object> eventArguments,
            VimApi.TaskInfo taskInfo,
            DateTime dateTime);

        /// <summary>
        /// Under the vSphere PropertyCollector protocol, the version from one returned UpdateSet is
        /// passed to the next call so only later changes are reported; CheckForUpdates returns
        /// without waiting, WaitForUpdates blocks until a change.
        /// </summary>
        VimApi.UpdateSet CheckForUpdates(
            VimApi.ManagedObjectReference pcMor,
            string version);

        VimApi.UpdateSet WaitForUpdates(
            VimApi.ManagedObjectReference pcMor,
            string version);

        /// <summary>
        /// Unblocks a pending WaitForUpdates on the same collector.
        /// </summary>
        void CancelWaitForUpdate(
            VimApi.ManagedObjectReference pcMor);

        /// <summary>
        /// Registers what the collector watches; the returned filter reference is later passed to
        /// DestroyPropertyFilter.
        /// </summary>
        VimApi.ManagedObjectReference CreateFilter(
            VimApi.ManagedObjectReference pcMor,
            VimApi.PropertyFilterSpec filterSpec,
            bool partialUpdates);

        void DestroyPropertyFilter(VimApi.ManagedObjectReference pfs);

        VimApi.ComputeResourceConfigInfo GetComputeResourceConfiguration(VimApi.ManagedObjectReference computeResourceMor);

        /// <summary>
        /// Takes a ClusterConfigSpecEx, while GetComputeResourceConfiguration returns
        /// ComputeResourceConfigInfo.
        /// </summary>
        void SetClusterConfiguration(VimApi.ManagedObjectReference computeResourceMor, VimApi.ClusterConfigSpecEx config);

        /// <summary>
        /// IsVMInCluster answers as a bool, while GetVMCluster returns the cluster reference.
        /// </summary>
        bool IsVMInCluster(VimApi.ManagedObjectReference vmMor);

        VimApi.ManagedObjectReference GetVMCluster(VimApi.ManagedObjectReference vmMor);

        VimApi.ManagedObjectReference[] GetVMFolders(VimApi.ManagedObjectReference datacenterMor);

        void ActivateCustomizationPackage(VimApi.ManagedObjectReference vmMor, string customizationPackageFilename, string vmxFullPath);

        /// <summary>
        /// nicIndex selects which VM network adapter receives the parameters.
        /// </summary>
        void SetVslaFilterParameters(VimApi.ManagedObjectReference vmMor, int nicIndex,
            VslaFenceFilterParameters parameters);

        VimApi.ManagedObjectReference GetDataCenterVMFolerMor(VimApi.ManagedObjectReference datacenterMor);

        /// <summary>
        /// Delete all ZALROLIN tasks that the ZALROLIN themselves created and are completed (in state success or error), based on the given filter
        /// </summary>
        /// <param name="filterFunc">A filter function to decide whether a ZALROLIN task can be deleted or not (e.g: take into consideration its start/end date)</param>
        /// <returns>Number of tasks deleted</returns>
        int CleanUpZalrolinTasks(Func<VimApi.TaskInfo, bool> filterFunc);

        VimApi.ManagedObjectReference GetFolderByName(VimApi.ManagedObjectReference parentFolder, string folderName);

        /// <summary>
        /// Returns role ids as ints; each can be passed to GetPrivilegeListOfRole.
        /// </summary>
        int[] GetEffectiveRoleOfRootFolder();

        string[] GetPrivilegeListOfRole(int roleId);

        bool IsCurrentUserAdministrator();

        List<VimApi.ManagedObjectReference> GetUnknownVms(VimApi.ManagedObjectReference vmFolder);

        /// <summary>
        /// Entity-information members return wrapped results rather than raw references, so one
        /// call yields the descendants with their details.
        /// </summary>
        IEnumerable<BasicEntityInformation>
            GetVMFolderDescendantEntityInformation(VimApi.ManagedObjectReference vmFolder);

        VirtualMachineEntityInformation GetVmEntityInformation(VimApi.ManagedObjectReference vmMor);

        IEnumerable<BasicEntityInformation> GetHostFolderDescendantEntityInformation(
            VimApi.ManagedObjectReference hostFolder, bool includeSubFolders);

        IEnumerable<BasicEntityInformation> GetDatastoresInformationFromDatacenter(
            VimApi.ManagedObjectReference rootDatastoreFolder);

        /// <summary>
        /// The root network folder from GetRootNetworkFolder is the argument this and the
        /// distributed and opaque entity members take.
        /// </summary>
        IEnumerable<BasicEntityInformation> GetNetworksInformation(VimApi.ManagedObjectReference rootNetworkFolder);

        IEnumerable<BasicEntityInformation> GetVmFoldersInformationFromDatacenter(
            VimApi.ManagedObjectReference datacenter);

        IEnumerable<DistributedVirtualPortgroupEntityInformation> GetDistributedVirtualPortgroupEntities(
            VimApi.ManagedObjectReference rootNetworkFolder);

        IEnumerable<OpaqueNetworkEntityInformation> GetOpaqueNetworkEntities(
            VimApi.ManagedObjectReference rootNetworkFolder);

        /// <summary>
        /// fields maps a string key to property names; results map each found reference to an
        /// object[] of values. The second overload starts the walk at a chosen root folder.
        /// </summary>
        Dictionary<VimApi.ManagedObjectReference, object[]> RecursivelyGetFields(
            Dictionary<string, string[]> fields);

        Dictionary<VimApi.ManagedObjectReference, object[]> RecursivelyGetFields(
            VimApi.ManagedObjectReference rootFolder, Dictionary<string, string[]> fields);

        /// <summary>
        /// One overload summarizes given datastores; the other searches from a root and returns
        /// summaries keyed by reference.
        /// </summary>
        IEnumerable<VimApi.DatastoreSummary> GetDatastoresSummary(
            IEnumerable<VimApi.ManagedObjectReference> datastoreMors);

        Dictionary<VimApi.ManagedObjectReference, VimApi.DatastoreSummary> GetDatastoresSummary(
            VimApi.ManagedObjectReference searchRootMor);

        /// <summary>
        /// The server's clock, which gives a common reference for time checks such as a
        /// CleanUpZalrolinTasks filter instead of the local clock.
        /// </summary>
        DateTime GetServerTime();

        void RefreshDatastore(VimApi.ManagedObjectReference datastoreMor);

        void RefreshDatastoreStorageInfo(VimApi.ManagedObjectReference datastoreMor);

        /// <summary>
        /// sizeInKb uses the same KB unit as disk creation; the disk is identified by file name and
        /// controller and unit numbers.
        /// </summary>
        void ResizeDisk(VimApi.ManagedObjectReference vmmor,
            string diskFileName, uint unitNumber, uint controllerNumber, long sizeInKb);

        void SetVMMemoryCapacityMB(VimApi.ManagedObjectReference vmMor, long memoryInMB);

        /// <summary>
        /// Sets memory reservation (extraConfig) on VM
        /// </summary>
        void ReserveMemoryForVM(VimApi.ManagedObjectReference vmMor, long resevedMBs);

        /// <summary>
        /// Completion reaches handlers added through RegisterRefreshDatastoreComplete, so
        /// registration should come first; userState follows the .NET event-based async pattern and
        /// comes back with the completion.
        /// </summary>
        void RefreshDatastoreAsync(VimApi.ManagedObjectReference datastoreMor, object userState);

        void RegisterRefreshDatastoreComplete(VimApi.RefreshDatastoreCompletedEventHandler refreshDatastoreAsyncComplete);

        // === Resource Pool [START]

        VimApi.ManagedObjectReference CreateEmptyResourcePool(VimApi.ManagedObjectReference parentResourcePoolMor, string name, VimApi.ResourceConfigSpec resourceConfigSpec);

        /// <summary>
        /// Short overload without a ResourceConfigSpec; DestroyResourcePool takes the returned
        /// reference.
        /// </summary>
        VimApi.ManagedObjectReference CreateEmptyResourcePool(VimApi.ManagedObjectReference parentResourcePoolMor, string name);

        void DestroyResourcePool(VimApi.ManagedObjectReference resourcePoolMor);

        /// <summary>
        /// Children of a pool are split by kind: VMs here, vApps and nested pools in the next
        /// member.
        /// </summary>
        VimApi.ManagedObjectReference[] GetVMsInsideResourcePool(VimApi.ManagedObjectReference resourcePoolMor);

        VimApi.ManagedObjectReference[] GetVAppsAndResourcePoolsInsideResourcePool(VimApi.ManagedObjectReference resourcePoolMor);
        // === Resource Pool [END]

        VimApi.ManagedObjectReference GetRootNetworkFolder(VimApi.ManagedObjectReference dcMor);

        /// <summary>
        /// The returned HostConfigManager feeds GetISCSIPortInfo, and in vSphere it also holds the
        /// networkSystem reference the port group members take.
        /// </summary>
        VimApi.HostConfigManager GetHostConfigManager(VimApi.ManagedObjectReference hostMor);

        VimApi.IscsiPortInfo[] GetISCSIPortInfo(VimApi.HostConfigManager configManager, string hbaName);

        IEnumerable<VimApi.ManagedObjectReference> GetDistributedVirtualPortgroups(
            VimApi.ManagedObjectReference hostMor);

        /// <summary>
        /// Port group changes go through a host network system reference;
        /// UpdateDVPortgroupTrafficShapingPolicies is the distributed-portgroup counterpart.
        /// </summary>
        void UpdatePortgroupTrafficShapingPolicy(
            VimApi.ManagedObjectReference hostNetworkSystem,
            VimApi.HostPortGroup portGroup,
            TrafficShapingPolicy setPolicy);

        void UpdateDVPortgroupTrafficShapingPolicies(
            VimApi.ManagedObjectReference virtualPortGroup,
            TrafficShapingPolicy setPolicy);

        void RemovePortGroup(
            VimApi.ManagedObjectReference hostNetworkSystem,
            VimApi.HostPortGroup portGroupToRemove);

        /// <summary>
        /// Adds a port group copied from originPortGroup under a new name.
        /// </summary>
        void AddPortGroup(
            VimApi.ManagedObjectReference hostNetworkSystem,
            VimApi.HostPortGroup originPortGroup,
            string newPortgroupName);

        /// <summary>
        /// Identifies networks by name rather than by reference.
        /// </summary>
        void SwitchVmNetwork(
            VimApi.ManagedObjectReference vmMor,
            string oldNetworkName,
            string newNetworkName);

        void RegisterToIxdavanTaskCreated(HandleIxdavanVCenterTaskCreatedDelegate func);

        /// <summary>
        /// Returns one string array per VM of disabled method names, matching what DisableMethod
        /// takes.
        /// </summary>
        IEnumerable<string[]> GetDisableMethods(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        bool IsVmDeletionDisabled(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        bool IsVMMigrationDisabled(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        bool IsVMDeleteionFromInvoentoryDisabled(IEnumerable<VimApi.ManagedObjectReference> vmMors);

        IEnumerable<PbmPolicyWithDatastoreInfo> GetStorageProfiles(IEnumerable<string> vcdSpNames);

        void DisableHostVMotion(VimApi.ManagedObjectReference hostMor);

        void EnableHostVMotion(VimApi.ManagedObjectReference hostMor);

        // === HttpNfcLease API [START]
        string GetFullFilePathOnDatastore(VimApi.ManagedObjectReference datastoreMor, string path);

        /// <summary>
        /// percent is an int such as 50; the lease path comes from GetFullFilePathOnDatastore.
        /// </summary>
        void HttpNfcLeaseProgress(VimApi.ManagedObjectReference httpNfcLeaseMor, int percent);
        // === HttpNfcLease API [END]
        IEnumerable<VimApi.ManagedObjectReference> GetAllVmRunningTasks(VimApi.ManagedObjectReference vmMor);

        /// <summary>
        /// Narrows GetAllVmRunningTasks to tasks matching the given description id.
        /// </summary>
        IEnumerable<VimApi.ManagedObjectReference> GetVmRunningTasks(VimApi.ManagedObjectReference vmMor, string taskDescriptionId);

        /// <summary>
        /// Together with the two search members near the end, these map object storage top-level
        /// folder names and object ids on a datastore.
        /// </summary>
        bool CheckIfObjectIdIsObjectStorageTopLevelFolder(VimApi.ManagedObjectReference datastoreMoref, string folderObjectId);

        List<HostDatastoreProvision> QueryConfigTarget(VimApi.ManagedObjectReference environmentBrowser,
            VimApi.ManagedObjectReference host);

        /// <summary>
        /// Returns a bool and takes a timeout in seconds, unlike the millisecond-based members.
        /// </summary>
        bool ChangeLinuxMachineIp(VimApi.ManagedObjectReference vmMoref, ReIpSettings reIpSettings,
            int timeoutInSeconds);

        bool IsVCenter67OrLater();

        /// <summary>
        /// Takes an attempt count and a retry interval in seconds.
        /// </summary>
        void WaitForVmtoolsVersionToAppear(VimApi.ManagedObjectReference vmMor, int vcenterVMToolsVersionAttemps, int vcenterVmToolsAvailabilityRetryInervalInSec);

        /// <summary>
        /// Read-only, so the cookie can be read out and handed to Connect(Cookie) for another
        /// session but not set here.
        /// </summary>
        string SessionCookieValue { get; }

        IEnumerable<PbmApi.PbmProfile> GetStoragePolicies();

        /// <summary>
        /// Returns the CryptoKeyId resulting from the recrypt under the given storage policy.
        /// </summary>
        VimApi.CryptoKeyId ShallowRecryptDiskWithVmKey(
            VimApi.ManagedObjectReference vmId,
            string diskFileName,
            PbmApi.PbmProfile encryptionStoragePolicy);

        string SearchObjectStorageDatastoreTopLevelFolderObjectIdByName(VimApi.ManagedObjectReference datastoreMoref, string folderName);

        string SearchObjectStorageDatastoreTopLevelFolderNameByObjectId(VimApi.ManagedObjectReference datastoreMoref, string folderObjectId, string matchPattern);

        /// <summary>
        /// The member shares its name with the descriptor type it returns an array of.
        /// </summary>
        VimApi.VirtualMachineConfigOptionDescriptor[] VirtualMachineConfigOptionDescriptor(VimApi.ManagedObjectReference vmMoref);

        /// <summary>
        /// Guest credentials are passed per call via GuestAuthentication.
        /// </summary>
        void ChangeFileAttributesInGuest(VimApi.ManagedObjectReference vmMor, VimApi.GuestAuthentication auth,
            string guestFilePath, VimApi.GuestPosixFileAttributes guestFileAttributes);
    }
}
