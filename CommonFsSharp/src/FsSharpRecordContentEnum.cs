/*
 * Three recording modes, Disable, OnError and Always, with implicit values 0, 1 and 2.
 */
namespace CommonFsSharp
{
    public enum FsSharpRecordContentEnum
    {
        Disable,
        OnError,
        Always,
    }
}
