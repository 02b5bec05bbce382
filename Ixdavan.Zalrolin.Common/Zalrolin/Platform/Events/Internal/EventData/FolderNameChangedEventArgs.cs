using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class FolderNameChangedEventArgs : EventArgs
    {
        public FolderNameChangedEventArgs(FolderIdentifier folderidentifier, string name)
        {
            Folderidentifier = folderidentifier;
            Name = name;
        }

        public FolderIdentifier Folderidentifier { get; private set; }

        public string Name { get; private set; }
    }
}
