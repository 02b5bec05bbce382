using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class FolderIdentifier : VCenterEntityIdentifier
    {
        public FolderIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }

        public string InternalFolderName => InternalName;
    }
}
