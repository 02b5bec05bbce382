/*
 * Holds a Name together with the PbmPlacementHub entries related to it.
 */
using PbmApi;

namespace VCenterConnectionLayer
{
    public class PbmProfileWitHDataStoreInfo
    {
        public PbmPlacementHub[] RelatedDataStore{ get; set; }
        public string Name { get; set; }
    }
}
