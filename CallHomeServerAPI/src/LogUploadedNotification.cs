using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace CallHomeServerAPI
{
    /// <summary>
    /// What the call-home server is told about a log collection at each of its phases.
    /// </summary>
    [DataContract]
    public class LogUploadedNotification
    {
        public LogUploadedNotification(string destination, string fileName, string organization, string email, string description,
            string startTime, string endTime, string numberOfHours, uint caseNumber, LogCollectionIdentifier logCollectionIdentifier,
            LogCollectionPhase phase, uint? bundleSizeInMB, LogSelectionsDescription logSelectionsDescription, string errorMessage)
        {
            Destination = destination;
            FileName = fileName;
            Organization = organization;
            Email = email;
            Description = description;
            StartTime = startTime;
            EndTime = endTime;
            NumberOfHours = numberOfHours;
            CaseNumber = caseNumber;
            LogCollectionIdentifier = logCollectionIdentifier;
            Phase = phase;
            BundleSizeInMB = bundleSizeInMB;
            LogSelectionsDescription = logSelectionsDescription;
            ErrorMessage = errorMessage;
        }

        [DataMember]
        public string Destination { get; private set; }

        [DataMember]
        public string FileName { get; private set; }

        [DataMember]
        public string Organization { get; private set; }

        [DataMember]
        public string Email { get; private set; }

        [DataMember]
        public string Description { get; private set; }

        [DataMember]
        public string StartTime { get; private set; }

        [DataMember]
        public string EndTime { get; private set; }

        [DataMember]
        public string NumberOfHours { get; private set; }

        [DataMember]
        public uint CaseNumber { get; private set; }

        [DataMember]
        public LogCollectionIdentifier LogCollectionIdentifier { get; private set; }

        [DataMember]
        public LogCollectionPhase Phase { get; private set; }

        [DataMember]
        public uint? BundleSizeInMB { get; private set; }

        [DataMember]
        public LogSelectionsDescription LogSelectionsDescription { get; private set; }

        [DataMember]
        public string ErrorMessage { get; private set; }

        public override string ToString()
        {
            return $"Phase={Phase}, Collection={LogCollectionIdentifier}, Destination={Destination}, FileName={FileName}, " +
                   $"Organization={Organization}, CaseNumber={CaseNumber}, From={StartTime}, To={EndTime}, Hours={NumberOfHours}, " +
                   $"BundleSizeInMB={BundleSizeInMB}, Selections={LogSelectionsDescription}, Error={ErrorMessage}";
        }
    }
}
