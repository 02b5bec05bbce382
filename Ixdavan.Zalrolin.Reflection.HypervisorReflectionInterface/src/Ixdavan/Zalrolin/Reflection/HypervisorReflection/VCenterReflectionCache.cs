using System;
using System.Linq;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflection
{
    /// <summary>
    /// The vCenter inventory cache: every query reads one site's indexed reflection from the cached
    /// reflections under that site's reader lock, the same store and locks the event handlers patch
    /// under the writer lock.
    /// </summary>
    public class VCenterReflectionCache : AbstractPlatformHypervisorReflectionCache
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private readonly ICachedReflections<IndexedSiteReflection> m_cachedReflections;
        private readonly IReflectionLocksManager m_reflectionLocksManager;
        private readonly IHypervisorReflectionOrProxy m_reflectionOrProxy;
        private readonly string m_managedByIxdavanKey;

        public VCenterReflectionCache(SiteIdentifier thisSiteIdentifier,
            ICachedReflections<IndexedSiteReflection> cachedReflections,
            IReflectionLocksManager reflectionLocksManager,
            IHypervisorReflectionOrProxy reflectionOrProxy,
            string managedByIxdavanKey)
        {
            m_cachedReflections = cachedReflections;
            m_reflectionLocksManager = reflectionLocksManager;
            m_reflectionOrProxy = reflectionOrProxy;
            m_managedByIxdavanKey = managedByIxdavanKey;
            m_reflectionLocksManager.CreateLock(thisSiteIdentifier);
        }

        public override IHypervisorReflectionOrProxy GetReflectionOrProxy()
        {
            return m_reflectionOrProxy;
        }

        public override bool IsReflectionReady(SiteIdentifier siteIdentifier)
        {
            return m_cachedReflections.ContainsReflection(siteIdentifier);
        }

        public override void AddSite(SiteIdentifier remoteSiteIdentifier)
        {
            s_logger.Info("Adding site {0} to the reflection cache", remoteSiteIdentifier);
            m_reflectionLocksManager.CreateLock(remoteSiteIdentifier);
        }

        public override void RemoveSite(SiteIdentifier remoteSiteIdentifier)
        {
            s_logger.Info("Removing site {0} from the reflection cache", remoteSiteIdentifier);
            using (m_reflectionLocksManager.GetWriterLock(remoteSiteIdentifier))
            {
                m_cachedReflections.RemoveReflection(remoteSiteIdentifier);
            }
            m_reflectionLocksManager.DeleteLock(remoteSiteIdentifier);
        }

        protected override TPlatformReflection FetchFromReflection<THypervisorReflection, TPlatformReflection>(
            SiteIdentifier siteIdentifier,
            Func<IVCenterReflectionQueries, THypervisorReflection> reflectionFunc,
            Func<THypervisorReflection, TPlatformReflection> conversionFunc)
        {
            using (m_reflectionLocksManager.GetReaderLock(siteIdentifier))
            {
                if (!m_cachedReflections.ContainsReflection(siteIdentifier))
                {
                    throw new IxdavanException("No reflection is cached for site " + siteIdentifier);
                }
                return conversionFunc(reflectionFunc(m_cachedReflections.GetReflection(siteIdentifier)));
            }
        }

        protected override HypervisorType GetSiteHypervisorType(SiteIdentifier siteIdentifier)
        {
            return HypervisorType.VCenter;
        }

        protected override string GetManagedByIxdavanKey()
        {
            return m_managedByIxdavanKey;
        }

        protected override DiskLocationParams DiskAttachmentInfoToDiskLocationParams(HypervisorType siteHypervisorType,
            VirtualMachineReflection vmReflection, DiskAttachmentInfo diskAttachmentInfo)
        {
            return vmReflection.Volumes.FirstOrDefault(volume => Equals(volume.AttachmentInfo, diskAttachmentInfo))?.VMVolumeInfo.DiskLocationParams;
        }

        protected override DiskAttachmentInfo DiskLocationParamsToDiskAttachmentInfo(HypervisorType siteHypervisorType,
            VirtualMachineReflection vmReflection, DiskLocationParams diskLocationParams)
        {
            return vmReflection?.Volumes.FirstOrDefault(volume => Equals(volume.VMVolumeInfo.DiskLocationParams, diskLocationParams))?.AttachmentInfo;
        }
    }
}
