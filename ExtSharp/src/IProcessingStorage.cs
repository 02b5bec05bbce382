using System.Collections.Generic;

using CommonFsSharp.Interfaces;

namespace ExtSharp
{
    /// <summary>
    /// Большинство алгоритмов при обработки файловой системы пользуется стеком или очередью
    /// Данный интерфейс это просто обобщение
    /// </summary>
    internal interface IProcessingStorage
    {
        bool HasWork { get;}

        void AddMultiple(IEnumerable<IFileSystemEntry> fsEntries);

        /// <summary>
        /// Check HasWork first; whether entries come back stack-like or queue-like depends on the
        /// implementation.
        /// </summary>
        IFileSystemEntry MoveNext();

        void Reset();
    }
}
