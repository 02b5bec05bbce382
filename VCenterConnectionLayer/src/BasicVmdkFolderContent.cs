using System.Collections.Generic;

namespace VCenterConnectionLayer
{
    public class BasicVmdkFolderContent
    {
        public BasicVmdkFolderContent() : this(new List<string>(), new List<BasicFileSizeAndEncryption>())
        {
        }

        public BasicVmdkFolderContent(List<string> subFolders, List<BasicFileSizeAndEncryption> files)
        {
            SubFolders = subFolders;
            Files = files;
        }

        public List<string> SubFolders { get; private set; }

        public List<BasicFileSizeAndEncryption> Files { get; private set; }
    }
}
