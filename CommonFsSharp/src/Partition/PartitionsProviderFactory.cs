/*
 * Picks a partition parser for a disk by trying MBR first, then GPT, and returns an empty provider
 * when neither parses.
 */
using CommonFsSharp.Interfaces;

namespace CommonFsSharp.Partition
{
    public class PartitionsProviderFactory : IPartitionsProviderFactory
    {
        public IPartitionsProvider Create(IDiskContentProvider disk)
        {
            // MBR is tried first because its TryParse declines GPT-protective MBRs; those disks
            // reach the GPT check instead.
            if (MbrPartitionsProvider.TryParse(disk, out MbrPartitionsProvider? mbr))
            {
                return mbr!;
            }

            if (GptPartitionsProvider.TryParse(disk, out GptPartitionsProvider? gpt))
            {
                return gpt!;
            }
            return new EmptyPartitionProvider();
        }
    }
}
