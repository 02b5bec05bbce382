using System;
using System.IO;
using System.Threading.Tasks;
using AzureManagedDisksServices;
using AzureStandIn;
using DiscUtils.Streams;
using Ixdavan.Platform.PublicCloud.DTO;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud.Azure;
using Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Implementation;
using Xunit;

namespace AzureManagedDisksServices.Tests
{
    public class AzureCopyManagedDisksServiceTests
    {
        private const int c_capacity = 64 * 1024;
        private const string c_siteId = "site-1";

        private readonly AzureCloud m_azure = new AzureCloud(16 * 1024);
        private readonly IAzureCopyManagedDisksService m_service;
        private readonly ResourceGroupIdentifier m_resourceGroup = new ResourceGroupIdentifier("rg");
        private readonly ProtectionGroupIdentifier m_protectionGroup = new ProtectionGroupIdentifier(Guid.NewGuid());
        private readonly BlobRef m_target = new BlobRef(new Uri("https://maintenance.blob.azure.invalid/vhds/disk1.vhd"));

        public AzureCopyManagedDisksServiceTests()
        {
            m_service = new AzureServices(new AzureCopyManagedDisksService(m_azure, m_azure, m_azure, new AzureProxiesInitParams())).CopyManagedDiskService;
        }

        public enum DiskTail
        {
            VhdFooter,
            DamagedFooter,
            NoFooter,
        }

        [Theory]
        [InlineData(DiskTail.VhdFooter, c_capacity)]
        [InlineData(DiskTail.DamagedFooter, c_capacity + 512)]
        [InlineData(DiskTail.NoFooter, c_capacity)]
        public async Task CopyRunsFromStartToFinalize(DiskTail tail, long expectedSize)
        {
            var data = new byte[c_capacity];
            new Random(7).NextBytes(data);
            var diskId = m_azure.AddManagedDisk("rg", "disk1", MakeDisk(data, tail));

            var blob = await m_service.StartCopyManagedDiskToUnmanagedStorageAsync(m_resourceGroup, diskId, m_target, TimeSpan.FromMinutes(5), c_siteId, m_protectionGroup);
            var polls = 0;
            AzureBlobCopyState state;
            while ((state = await m_service.GetCopyBlobStateAsync(blob)) == AzureBlobCopyState.Pending)
            {
                polls++;
            }
            await m_service.FinalizeCopyBlobAsync(blob);

            Assert.Equal(AzureBlobCopyState.Success, state);
            Assert.True(polls > 1);
            Assert.Equal(expectedSize, await m_azure.GetPageBlobSizeAsync(blob));
            using (var copied = new MemoryStream())
            {
                await m_azure.DownloadBlobAsync(blob, copied, 0, c_capacity);
                Assert.Equal(data, copied.ToArray());
            }
            Assert.Equal(0, m_azure.SnapshotCount);
            Assert.Null(await m_azure.GetBlobMetadataAsync(blob, "Ixdavan_snapshot_id"));
            Assert.Equal(c_siteId, await m_azure.GetBlobMetadataAsync(blob, "SiteID"));
        }

        [Fact]
        public async Task AbortStopsThePendingCopyAndASecondAbortFails()
        {
            var diskId = m_azure.AddManagedDisk("rg", "disk1", MakeDisk(new byte[c_capacity], DiskTail.VhdFooter));
            var blob = await m_service.StartCopyManagedDiskToUnmanagedStorageAsync(m_resourceGroup, diskId, m_target, TimeSpan.FromMinutes(5), c_siteId, m_protectionGroup);

            Assert.Equal(AzureBlobCopyState.Pending, await m_service.GetCopyBlobStateAsync(blob));
            await m_service.AbortCopyBlobAsync(blob);

            Assert.Equal(AzureBlobCopyState.Aborted, await m_service.GetCopyBlobStateAsync(blob));
            var error = await Assert.ThrowsAsync<CloudStorageException>(() => m_service.AbortCopyBlobAsync(blob));
            Assert.Contains(m_target.Uri.ToString(), error.Message);
            Assert.IsType<InvalidOperationException>(error.InnerException);
        }

        [Fact]
        public async Task CopyOfAMissingDiskFailsAsCloudComputeException()
        {
            var error = await Assert.ThrowsAsync<CloudComputeException>(() => m_service.StartCopyManagedDiskToUnmanagedStorageAsync(
                m_resourceGroup, "/resourceGroups/rg/providers/Microsoft.Compute/disks/none", m_target, TimeSpan.FromMinutes(5), c_siteId, m_protectionGroup));

            Assert.Contains("disks/none", error.Message);
            Assert.Contains("ResourceNotFound", error.Message);
            Assert.Equal(0, m_azure.SnapshotCount);
        }

        private static byte[] MakeDisk(byte[] data, DiskTail tail)
        {
            if (tail == DiskTail.NoFooter)
            {
                return data;
            }
            using (var stream = new MemoryStream())
            {
                using (var disk = DiscUtils.Vhd.Disk.InitializeFixed(stream, Ownership.None, data.Length))
                {
                    disk.Content.Write(data, 0, data.Length);
                }
                var image = stream.ToArray();
                if (tail == DiskTail.DamagedFooter)
                {
                    image[image.Length - 512 + 40]++;
                }
                return image;
            }
        }
    }
}
