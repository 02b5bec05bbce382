/*
 * Reads a requested slice of one block from its journal copy on disk. For copies flagged escaped,
 * it then overwrites the block's leading bytes with ESCAPE_ARR.
 */
using CommonFsSharp.Interfaces;

namespace ExtSharp.Journal
{
    class JournalDataEntry
    {
        readonly bool m_escaped;
        readonly ulong m_offsetInDisk;
        static readonly byte[] ESCAPE_ARR = new byte[] { 0xC0, 0x3B, 0x39, 0x98 };

        public JournalDataEntry(bool isEscaped, ulong offsetInDisk)
        {
            m_escaped = isEscaped;
            m_offsetInDisk = offsetInDisk;
        }

        public override string ToString()
        {
            return $"offsetInDisk={m_offsetInDisk} isEscaped={m_escaped}";
        }

        public void Read(
            IContentProvider disk, byte[] arr, int startOffsetInArr, 
            uint offsetInBlock, uint lengthBytes)
        {
            disk.ReadFully(arr, startOffsetInArr, m_offsetInDisk + offsetInBlock, lengthBytes);
            FixEscaping(arr, startOffsetInArr, offsetInBlock, lengthBytes);
        }

        private void FixEscaping(byte[] arr, int offsetInArr, uint offsetInBlock, uint lengthBytes)
        {
            if (!m_escaped) return;

            // i counts block offsets, so only the slice's overlap with bytes 0..3 is rewritten;
            // e.g. offsetInBlock 2 and length 10 set arr[offsetInArr] and the next byte to
            // ESCAPE_ARR[2] and [3].
            for (uint i = offsetInBlock; i < ESCAPE_ARR.Length && i < offsetInBlock + lengthBytes; i++)
            {
                arr[offsetInArr] = ESCAPE_ARR[i];
                offsetInArr++;
            }
        }
    }
}
