using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.CallHome
{
    [DataContract]
    public class NewVersionAvailableNotification
    {
        [DataMember]
        public bool IsNewVersionAvailable { get; private set; }

        [DataMember]
        public IxdavanVersion NewVersion { get; private set; }

        public override string ToString()
        {
            return $"IsNewVersionAvailable={IsNewVersionAvailable}, NewVersion={NewVersion}";
        }
    }
}
