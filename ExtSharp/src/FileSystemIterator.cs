/*
 * Walks a directory tree depth-first and yields each entry, including the root, wrapped in a
 * Fallible so one failure does not end the walk. The constructor builds the root entry, queues its
 * children on a stack, and puts the root in Current. Each MoveNext pops one entry and, if it is a
 * directory that is not a link, queues that directory's children before exposing the popped entry.
 * Failures become the Current value while MoveNext still returns true, and the walk goes on with
 * whatever is left on the stack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Log;
using Ixdavan.Vba.Infra;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using Ixdavan.Vba.Infra.Utils;

namespace ExtSharp
{
    public sealed class FileSystemIterator : IEnumerator<Fallible<IFileSystemEntry>>
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Pending entries kept in last-in, first-out order. Children pushed in listing order come
        /// out in reverse, so for a listing [a, b] entry b is visited first.
        /// </summary>
        internal class StackProcessingStorage : IProcessingStorage
        {
            private Stack<IFileSystemEntry> InnerStorage {get;set;}
            public bool HasWork => InnerStorage != null && InnerStorage.Count > 0;

            public StackProcessingStorage()
            {
                Reset();
            }

            public void AddMultiple(IEnumerable<IFileSystemEntry> fsEntries)
            {
                foreach(IFileSystemEntry entry in fsEntries)
                {
                    InnerStorage.Push(entry);
                }
            }

            /// <summary>
            /// Pop throws on an empty stack, so callers check HasWork first.
            /// </summary>
            public IFileSystemEntry MoveNext()
            {
                return InnerStorage.Pop();
            }

            public void Reset()
            {
                InnerStorage= new Stack<IFileSystemEntry>();
            }
        }

        public Fallible<IFileSystemEntry> Current { get; private set; }
        object IEnumerator.Current => Current;

        /// <summary>
        /// Counts only moves that succeed; the catch path returns true without incrementing, so a
        /// failed entry is not counted.
        /// </summary>
        public int RecordCount { get; private set; }

        private DirectoryAsDirEntry BaseDirectory { get; }
        private char PathSeparator {get;}

        private IProcessingStorage DirEntriesToProcess {get;}

        public FileSystemIterator(IDirectory directory, DirectoryDescriptor descriptor, char pathSeparator)
        {
            try
            {
                DirEntriesToProcess = new StackProcessingStorage();
                BaseDirectory = new DirectoryAsDirEntry(directory, descriptor, null);
                PathSeparator = pathSeparator;
                // Reset has to run before the root is expanded, because it clears the stack and
                // would otherwise drop the queued children; it also sets Current to an error that
                // the next lines replace.
                Reset();
                var fullPath = new FullPath(){ParentFolderPath = string.Empty, PhysicalPath = string.Empty, EntryName = BaseDirectory.Name};
                IFileSystemEntry rootDirToProcess = new DirToFileSystemEntryAdapter(BaseDirectory, fullPath, null);
                ProcessDirectoryFileSystemEntry(rootDirToProcess);
                Current = new Fallible<IFileSystemEntry>(rootDirToProcess);
            }
            catch(Exception ex)
            {
                s_logger.Info(ex,"Unable to create FS iterator");
                // If construction fails, Current carries the exception instead of an entry.
                Current = new Fallible<IFileSystemEntry>(ex); 
            }
        }

        public bool MoveNext()
        {
            DemandNotDisposed();
            try
            {
                // The first call only counts the root already placed in Current. Trace for a root
                // holding directory A and file b: call 1 gives the root, call 2 pops b, call 3
                // pops A and pushes A's children.
                if (RecordCount > 0) //First record is known before
                {
                    if (DirEntriesToProcess.HasWork)
                    {
                        var nextItem = DirEntriesToProcess.MoveNext();
                        // Linked directories are yielded but not descended into.
                        if (nextItem.IsDirectory && !nextItem.IsLink)
                        {
                            ProcessDirectoryFileSystemEntry(nextItem);
                        }
                        Current = new Fallible<IFileSystemEntry>(nextItem);
                    }
                    else
                    {
                        s_logger.Info($"Reached the end of directory tree: {BaseDirectory?.Name}. Total records found: {RecordCount}");
                        // The end of the walk returns false without touching RecordCount, so the
                        // count stays equal to the successful records.
                        return false;
                    }
                }
                RecordCount++;
                return true;
            }
            catch(Exception ex)
            {
                s_logger.Info(ex);
                // The popped entry is already off the stack, so a directory that failed to expand
                // is skipped along with its children, and later calls continue with the remaining
                // entries.
                Current = ex as FileSystemIterationException ?? new FileSystemIterationException(null, $"{GetType()} failed to produce valid {nameof(IFileSystemEntry)}", ex);
                return true; 
            }
        }

        private void ProcessDirectoryFileSystemEntry(IFileSystemEntry directoryFileSystemEntry)
        {
            try
            {
                var parentFolderPath = CombineFullPathAsParentFolderPath(directoryFileSystemEntry.FullPath);
                // The Where/Select chain is lazy and only runs inside AddMultiple, so listing
                // errors still fall inside this try and get wrapped with the directory entry.
                DirEntriesToProcess.AddMultiple(
                    directoryFileSystemEntry.AsDirectory().GetEntries()
                    .Where((IDirEntry de) => de.IsDirectory || de.IsFile || de.IsLink)
                    .Select((IDirEntry de) => ExtendDirToFileSystemEntry(de, parentFolderPath)));
            }
            catch(Exception ex)
            {
                throw new FileSystemIterationException(directoryFileSystemEntry, $"{nameof(ProcessDirectoryFileSystemEntry)} failed on {nameof(IFileSystemEntry)}=[{directoryFileSystemEntry}]", ex);
            }
        }

        private IFileSystemEntry ExtendDirToFileSystemEntry(IDirEntry dirEntry, string parentFolderPath)
        {
            // Size rules: a link to a non-directory gets 0, a regular file gets SizeInBytes, and
            // directories, including linked ones, stay null.
            ulong? fSize = null;
            if(dirEntry.IsLink)
            {
                if(!dirEntry.IsDirectory)
                {
                    fSize = 0;
                }
            }
            else if (dirEntry.IsFile)
            {
                var file = dirEntry.AsFile();
                fSize = file.SizeInBytes;
            }
            var fullPath = new FullPath(){ParentFolderPath = parentFolderPath, PhysicalPath = string.Empty, EntryName = dirEntry.Name};
            var fsEntry = new DirToFileSystemEntryAdapter(dirEntry, fullPath, fSize);
            return fsEntry;
        }

        /// <summary>
        /// Same as the private overload below, but the caller supplies the separator instead of
        /// using the instance's PathSeparator.
        /// </summary>
        public static string CombineFullPathAsParentFolderPath(FullPath fullPath, char pathSeparator)
        {
            return PathUtils.CombinePaths(fullPath.ParentFolderPath, fullPath.EntryName, pathSeparator);
        }

        /// <summary>
        /// Clears pending work and the count but does not queue the root again.
        /// </summary>
        public void Reset()
        {
            DemandNotDisposed();
            Current = new Fallible<IFileSystemEntry>(new  InvalidOperationException("Iteration not started"));
            RecordCount = 0;
            DirEntriesToProcess.Reset();
        }

        private string CombinePaths(string path1, string path2)
        {
            return PathUtils.CombinePaths(path1, path2, PathSeparator);
        }

        private string CombineFullPathAsParentFolderPath(FullPath fullPath)
        {
            return CombinePaths(fullPath.ParentFolderPath, fullPath.EntryName);
        }

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool IsDisposed { get; set; }

        private void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    // Reset runs before IsDisposed is set, because Reset calls DemandNotDisposed
                    // and would throw afterwards. Repeated Dispose calls do nothing.
                    Reset();
                }
                IsDisposed = true;
            }
        }

        private void DemandNotDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        #endregion Dispose
    }
}
