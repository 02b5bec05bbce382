using Ixdavan.Zalrolin.Common.Zcm;

namespace ZcmCommon.VisualObject;

/// <summary>
/// Holds a site's ZalrolinInfo and CloudResourcesDescriptor together; it is not a DataContract, so it is
/// not part of the serialized data.
/// </summary>
public class CloudSiteInfoCache
{
    public CloudSiteInfoCache(ZalrolinInfo zalrolinInfo, CloudResourcesDescriptor cloudResourcesDescriptor)
    {
        ZalrolinInfo = zalrolinInfo;
        CloudResourcesDescriptor = cloudResourcesDescriptor;
    }

    public ZalrolinInfo ZalrolinInfo { get; private set; }
    public CloudResourcesDescriptor CloudResourcesDescriptor { get; private set; }
}
