/*
 * Forwards the inode and data array to ExtentNodeDataBlockLocator and adds no behavior of its own.
 */
namespace ExtSharp.BlockAdressing
{
    class ExtentDataBlockLocator : ExtentNodeDataBlockLocator
    {
        public ExtentDataBlockLocator(ExtInode extInode, byte[] dataArr) :
            base(extInode, dataArr)
        {
        }
    }
}
