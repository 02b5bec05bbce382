/*
 * Declares host lockdown mode control, reads of one dynamic property of a managed object
 * reference, turning such a read into a reference, and two lookups that map a datastore's
 * top-level folder name to its object id and back, the reverse one taking a match pattern.
 */
using Vim25Api;
using VCenterCommon = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace VCenterConnectionLayer
{
    public interface IVimSoapBasics
    {
        void SetLockdownMode(ManagedObjectReference hostAccessManager, VCenterCommon.LockdownMode mode);
        VCenterCommon.LockdownMode GetLockdownMode(ManagedObjectReference host);
        DynamicPropertyType GetSoapDynamicProperty(ManagedObjectReference moref, string property);
        ManagedObjectReference GetMorefFromSoapResult(DynamicPropertyType property);
        string SearchObjectStorageDatastoreTopLevelFolderObjectIdByName(ManagedObjectReference datastoreMoref, string folderName);
        string SearchObjectStorageDatastoreTopLevelFolderNameByObjectId(ManagedObjectReference datastoreMoref, string folderObjectId, string matchPattern);

    }
}
