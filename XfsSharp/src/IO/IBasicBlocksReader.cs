namespace XfsSharp.IO
{
    /// <summary>
    /// All positions and lengths are in 512-byte basic blocks.
    /// </summary>
    internal interface IBasicBlocksReader
    {
        /// <summary>
        /// Device size in 512-byte units, not bytes.
        /// </summary>
        ulong SizeOfDeviceInBbs { get; }

        /// <param name="startBlock">Block Offset in 512 bytes</param>
        /// <param name="blockCount">Length in 512 Bytes</param>
        void ReadRawBlocks(ulong  startBlock, 
                           uint   blockCount,
                           byte[] buffer, 
                           uint   offsetInBuffer,
                           uint   lengthOfBuffer);
    }
}
