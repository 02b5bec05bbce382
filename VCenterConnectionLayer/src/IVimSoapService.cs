/*
 * Contract for the SOAP calls that VimSoapService makes: host lockdown mode, dynamic property
 * reads and their conversion to references, and namespace-to-UUID path conversion. It also covers
 * a two-step datastore search, where SearchDatastoreSubFolder returns a task reference that
 * GetDatastoreBrowserSearchResults reads.
 */
using System.Collections.Generic;
using VCenterSoapSDK.Entities;
using Vim25Api;
using VCenterCommon = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace VCenterConnectionLayer
{
    public interface IVimSoapService
    {
        /// <summary>
        /// VimSoapService treats this argument as a host and looks up its access manager itself.
        /// </summary>
        void SetLockdownMode(ManagedObjectReference hostAccessManager, VCenterCommon.LockdownMode mode);
        VCenterCommon.LockdownMode GetLockdownMode(ManagedObjectReference host);
        DynamicPropertyType GetSoapDynamicProperty(ManagedObjectReference moref, string property);
        ManagedObjectReference SearchDatastoreSubFolder(ManagedObjectReference browser, string datastoreName, string matchPattern = null);
        ManagedObjectReference GetMorefFromSoapResult(DynamicPropertyType property);
        List<HostDatastoreBrowserSearchResultsEx> GetDatastoreBrowserSearchResults(ManagedObjectReference taskMoref);
        string ConvertFriendlyPathToUuidPath(ManagedObjectReference datacenterMoref, string fullPath);
    }
}
