/*
 * Categories of corruption; BadMagic, InvalidChecksum and BadMetaUuid share values with
 * SignatureMismatch, ChecksumMismatch and MetaUuidMismatch, so they compare equal.
 */
namespace CommonFsSharp
{
    public enum FileSystemCorruptionReason
    {
        Unspecified = 0,
        SignatureMismatch = 1,
        ChecksumMismatch = 2,
        UnexpectedValue = 3,
        MismatchedValues = 4,
        InvalidFormat = 5,
        MetaUuidMismatch = 6,

        BadMagic = SignatureMismatch,
        InvalidChecksum = ChecksumMismatch,
        BadMetaUuid = MetaUuidMismatch
    }
}
