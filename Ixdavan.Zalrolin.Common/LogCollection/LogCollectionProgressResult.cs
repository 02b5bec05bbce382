using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionProgressResult
    {
        public LogCollectionProgressResult(LogCollectionStatus status, int progress, string statusString, string failureMessage)
        {
            Status = status;
            Progress = progress;
            StatusString = statusString;
            FailureMessage = failureMessage;
        }

        [DataMember]
        public LogCollectionStatus Status { get; private set; }

        [DataMember]
        public int Progress { get; private set; }

        [DataMember]
        public string StatusString { get; private set; }

        [DataMember]
        public string FailureMessage { get; private set; }

        public override string ToString()
        {
            return $"{Status} {Progress}% {StatusString} {FailureMessage}";
        }
    }
}
