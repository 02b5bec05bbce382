/*
 * Kinds of volume identity, with Unknown as the zero default value.
 */
namespace CommonFsSharp.Volume
{
    public enum VolumeIdType
    {
        Unknown = 0,
        Mbr = 1,
        Gpt = 2,
        Raw = 3,
        Logical = 4
    }
}
