/*
 * Lets a plain file, opened as a DiscUtils sparse stream, be used where a VirtualDisk is expected.
 * Capacity and content are forwarded to a SparseFileContentProvider that this class creates from
 * the path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DiscUtils;
using DiscUtils.Streams;

namespace FsSharpUtils.ContentProviders;

/// <summary>
/// A read-only VirtualDisk over a SparseFileContentProvider, exposing only capacity and content;
/// every other member throws NotImplementedException.
/// </summary>
public class SparseDisk : VirtualDisk
{
    public SparseDisk(string path, FileAccess fileAccess)
    {
        m_contentProvider = new SparseFileContentProvider(path);
    }

    public override long Capacity
    { 
        get
        {
            // Capacity is the byte length of the underlying file stream; for example, a
            // 10,485,760-byte file reports a capacity of 10,485,760.
            return m_contentProvider.Size.Bytes;
        } 
    }

    public override SparseStream Content
    {
        get
        {
            // Every call returns the same stream object, so all users share one position, and
            // disposing it also closes the file for the provider.
            return m_contentProvider.Content;
        }
    }

    public override VirtualDiskClass DiskClass
    {
        get
        {
            throw new NotImplementedException();
        }
    }

    public override VirtualDiskTypeInfo DiskTypeInfo
    {
        get
        {
            throw new NotImplementedException();
        }
    }

    public override bool CanWrite => false;

    public override Geometry? Geometry
    {
        get
        {
            throw new NotImplementedException();
        }
    }

    public override IEnumerable<VirtualDiskLayer> Layers
    {
        get
        {
            throw new NotImplementedException();
        }
    }

    public override VirtualDisk CreateDifferencingDisk(string path, bool useAsync)
    {
        throw new NotImplementedException();
    }

    public override VirtualDisk CreateDifferencingDisk(DiscFileSystem fileSystem, string path)
    {
        throw new NotImplementedException();
    }

    private SparseFileContentProvider m_contentProvider;
}
