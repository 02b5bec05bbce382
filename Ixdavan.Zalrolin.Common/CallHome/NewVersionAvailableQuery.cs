using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.CallHome
{
    [DataContract]
    public class NewVersionAvailableQuery
    {
        public NewVersionAvailableQuery(IxdavanVersion currentVersion)
        {
            CurrentVersion = currentVersion;
        }

        [DataMember]
        public IxdavanVersion CurrentVersion { get; private set; }

        public override string ToString()
        {
            return $"CurrentVersion={CurrentVersion}";
        }
    }
}
