using System.Collections.Generic;
using Vim25Api;

namespace VCenterConnectionLayer
{
    public interface IStorageBasics
    {
        long GetFileSizeInBytes(ManagedObjectReference datastoreMor, string vmwareDirectory, string filename);

        void DeleteFile(ManagedObjectReference datastoreMor, string datastorePath);

        List<BasicFileSizeAndEncryption> GetVmdkFilesFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory);

        List<string> GetSubFoldersFromFolder(ManagedObjectReference datastoreMor, string vmwareDirectory);

        BasicVmdkFolderContent GetFilesAndSubfoldersWithNamesMapping(ManagedObjectReference datastoreMor, string vmwareDirectory, string objectStorageRootDirectoryPattern);
    }
}
