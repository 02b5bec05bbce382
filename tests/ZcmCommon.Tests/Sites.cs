using System;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Licensing;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationSettings;
using ZcmCommon.VisualObject;

namespace ZcmCommon.Tests
{
    internal static class Sites
    {
        public static readonly SiteIdentifier Site = new SiteIdentifier(new Guid("11111111-2222-3333-4444-555555555555"));

        public static ZalrolinInfo Info(string hostName = "zvm1.local", int port = 9071, int guiPort = 9669, string accessCode = "code",
            PublicCloudType publicCloudType = PublicCloudType.None)
        {
            return new ZalrolinInfo(Site, "Site A", hostName, port, "zvm1.example", new ContactInfo("Ann", "ann@example.com", "555"),
                "https://zvm1.local", new SessionIdentifier(Guid.Empty), "zvm1.local", guiPort, new IxdavanVersion(9, 7, 2, "main", 120),
                SiteType.Cloud, HypervisorType.VCenter, false, publicCloudType, "hash", new License("key"), accessCode);
        }
    }
}
