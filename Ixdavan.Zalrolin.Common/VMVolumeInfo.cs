using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common
{
    public class VMVolumeInfo
    {
        public VMVolumeInfo(VMIdentifier vm, DiskLocationParams diskLocationParams, DatastoreIdentifier datastore, long sizeInMB, string diskUuid)
        {
            VM = vm;
            DiskLocationParams = diskLocationParams;
            Datastore = datastore;
            SizeInMB = sizeInMB;
            DiskUuid = diskUuid;
        }

        public VMIdentifier VM { get; private set; }

        public DiskLocationParams DiskLocationParams { get; private set; }

        public DatastoreIdentifier Datastore { get; private set; }

        public long SizeInMB { get; private set; }

        public string DiskUuid { get; private set; }
    }
}
