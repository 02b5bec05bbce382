using System.Threading.Tasks;

namespace Ixdavan.Platform.PublicCloud.Interfaces.Azure
{
    public interface IAzureComputeProxy
    {
        Task RevokeSnapshotAccessUriAsync(string snapshotId);

        Task DeleteSnapshotAsync(string snapshotId);
    }
}
