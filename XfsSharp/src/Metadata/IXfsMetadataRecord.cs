using System;

namespace XfsSharp.Metadata
{
    /// <summary>
    /// Base interface for xfs metadata record
    /// </summary>
    internal interface IXfsMetadataRecord
    {
        /// <summary>
        /// Identifies which kind of metadata block this record came from.
        /// </summary>
        XfsMetadataRecordType MetadataType { get; }
        XfsMetadataRecordDescriptor MetadataDescriptor { get; }
    }

    /// <summary>
    /// Xfs Metadata Block Record Type
    /// </summary>
    internal enum XfsMetadataRecordType
    {
        SuperBlock
    }
}
