using Vim25Api;

namespace VCenterConnectionLayer
{
    public interface IFileGuestOsBasics
    {
        void MakeDirectory(ManagedObjectReference vmMor, GuestAuthentication auth, string directory, bool createParentDirectories);

        FileTransferInformation BeginDownloadFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath);

        string BeginUploadFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath, GuestFileAttributes guestFileAttributes, long guestFileSize, bool overwriteExisting);

        GuestListFileInfo ListFiles(ManagedObjectReference vmMor, GuestAuthentication auth, string guestDirectoryPath, int? skip, int? take, string searchPattern);

        void MoveFile(ManagedObjectReference vmMor, GuestAuthentication auth, string sourceGuestFilePath, string destinationGuestFilePath, bool overwriteExisting);

        void DeleteFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath);

        void DeleteDirectory(ManagedObjectReference vmMor, GuestAuthentication auth, string directory, bool isRecursive);
    }
}
