using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// How much a log collection covers, counted for the call-home report.
    /// </summary>
    [DataContract]
    public class LogSelectionsDescription
    {
        public LogSelectionsDescription(uint numberOfSites, uint numberOfVras, uint numberOfEsxs, bool includeVcenterLogs, uint numberOfVcdLogs)
        {
            NumberOfSites = numberOfSites;
            NumberOfVras = numberOfVras;
            NumberOfEsxs = numberOfEsxs;
            IncludeVcenterLogs = includeVcenterLogs;
            NumberOfVcdLogs = numberOfVcdLogs;
        }

        [DataMember]
        public uint NumberOfSites { get; private set; }

        [DataMember]
        public uint NumberOfVras { get; private set; }

        [DataMember]
        public uint NumberOfEsxs { get; private set; }

        [DataMember]
        public bool IncludeVcenterLogs { get; private set; }

        [DataMember]
        public uint NumberOfVcdLogs { get; private set; }

        public override string ToString()
        {
            return $"Sites={NumberOfSites}, VRAs={NumberOfVras}, ESXs={NumberOfEsxs}, vCenter={IncludeVcenterLogs}, VCD={NumberOfVcdLogs}";
        }
    }
}
