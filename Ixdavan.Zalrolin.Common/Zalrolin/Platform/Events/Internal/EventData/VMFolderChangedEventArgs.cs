using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class VMFolderChangedEventArgs : EventArgs
    {
        public VMFolderChangedEventArgs(FolderIdentifier folderIdentifier)
        {
            FolderIdentifier = folderIdentifier;
        }

        public FolderIdentifier FolderIdentifier { get; private set; }
    }
}
