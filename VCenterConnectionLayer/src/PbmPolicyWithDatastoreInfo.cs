/*
 * Groups a storage policy's identifier and name with the placement hubs listed as its related
 * datastores.
 */
using PbmApi;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace VCenterConnectionLayer
{
    public class PbmPolicyWithDatastoreInfo
    {
        public StoragePolicyIdentifier Identifier { get; set; }
        public PbmPlacementHub[] RelatedDatastore { get; set; }
        public string Name { get; set; }
    }
}
