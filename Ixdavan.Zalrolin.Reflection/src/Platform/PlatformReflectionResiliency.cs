/*
 * Fills gaps in a newly collected reflection with entities from a last-known reflection. Apply
 * first takes each collected entity in EMPTY state and replaces it with a copy of its last-known
 * counterpart, keeping the new parent and error. It then walks last-known entities reached from
 * those ids and adds any whose collected version is missing or older. Every copy goes through the
 * controller's Update, and written ids are tracked so the second phase skips them. The working
 * sets are created inside Apply, so the protected helpers depend on Apply having run first.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform
{
    using System;
    using System.Collections.Generic;
    using Ixdavan.Common;
    using Ixdavan.Infra.Log;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

    public class PlatformReflectionResiliency : IPlatformReflectionResiliency
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        protected readonly IPlatformReflection m_lastKnown;
        protected readonly IPlatformReflection m_collected;
        protected readonly IPlatformReflectionController m_collectedController;
        /// <summary>
        /// Ids of collected entities in EMPTY state, filled by Apply and also the starting set for
        /// the children iterator.
        /// </summary>
        protected List<IIdentifier> m_entitiesNeedCopyAsLastKnown;
        /// <summary>
        /// Ids written successfully into the collected reflection during the current Apply.
        /// </summary>
        protected HashSet<IIdentifier> m_copiedAsLastKnown;
        protected List<IIdentifier> m_childrenCopiedAsLastKnown;

        public PlatformReflectionResiliency(IPlatformReflection collected, IPlatformReflection lastKnown)
        {
            m_lastKnown = lastKnown;
            m_collected = collected;
            m_collectedController = new PlatformReflectionController(m_collected);
        }

        public IReflectionResult Apply()
        {
            // Returns before the working sets are created, so the collected reflection is left
            // exactly as it was.
            if (m_lastKnown == null)
            {
                s_logger.Warn("no lastknown reflectio. skip resiliency merge");
                return ReflectionResult.OK;
            }

            m_copiedAsLastKnown = new HashSet<IIdentifier>();
            m_childrenCopiedAsLastKnown = new List<IIdentifier>();

            m_entitiesNeedCopyAsLastKnown = CalcEntitiesNeedCopyAsLastKnown();
            s_logger.Info("[{0}] apply resiliency with {1}", m_collected.Name, m_lastKnown?.Name);

            foreach (IIdentifier entityId in m_entitiesNeedCopyAsLastKnown)
            {
                IPlatformEntity entity = m_collected.GetEntity(entityId);
                IPlatformEntity lastKnown = m_lastKnown.GetEntity(entityId);
                // An EMPTY last-known entity cannot fill the gap and is skipped. A missing one
                // (null) passes on: OnCopyLastKnown returns null and UpdateCopiedLastKnown ignores
                // it, so the entity stays EMPTY.
                if (lastKnown?.State == PlatformEntityState.EMPTY)
                {
                    continue;
                }

                IPlatformEntity copied = OnCopyLastKnown(entity, lastKnown);
                UpdateCopiedLastKnown(copied);
            }

            s_logger.Info("[{0}] {1} entities needs copy as lastknown. copied={2}", m_collected.Name, 
                m_entitiesNeedCopyAsLastKnown.Count,
                m_copiedAsLastKnown.Count);

            // Taking the count before the second phase makes the next log show only child copies;
            // for example, 3 before and 5 after logs 2.
            int copied1 = m_copiedAsLastKnown.Count;
            CopyChildrenAsLastKnown();
            s_logger.Info("[{0}] copy children lastknown {1}", m_collected.Name, m_copiedAsLastKnown.Count - copied1);
            return ReflectionResult.OK;
        }

        protected void CopyChildrenAsLastKnown()
        {
            // Walks m_lastKnown starting from the ids that needed copying, to carry over entities
            // under them.
            var iterator = new PlatformReflectionLastKnownChildrenIterator(m_lastKnown, m_entitiesNeedCopyAsLastKnown);
            
            foreach (IPlatformEntity e in iterator)
            {
                // Entities already restored in the first phase are not written twice.
                if (m_copiedAsLastKnown.Contains(e.ID))
                {
                    continue;
                }

                if (e.State == PlatformEntityState.EMPTY)
                {
                    s_logger.Warn("[{0}] ignore last known with Empty state", e.ID);
                    continue;
                }
                
                IPlatformEntity copied = OnAddLastKnown(e);
                UpdateCopiedLastKnown(copied);
            }
        }

        protected List<IIdentifier> CalcEntitiesNeedCopyAsLastKnown()
        {
            var l = new List<IIdentifier>();
            foreach (IPlatformEntity e in m_collected)
            {
                if (e.State == PlatformEntityState.EMPTY)
                {
                    l.Add(e.ID);
                }
            }

            return l;
        }

        protected IPlatformEntity OnCopyLastKnown(IPlatformEntity entity, IPlatformEntity lastKnown)
        {
            // The copy takes the collected entity's parent and error, so a restored entity keeps
            // where the new collect placed it and why it failed.
            return lastKnown?.Copy(entity.ParentID, entity.LastError);
        }

        protected IPlatformEntity OnAddLastKnown(IPlatformEntity lastKnown)
        {
            if (lastKnown == null)
            {
                return null;
            }

            IPlatformEntity old = m_collected.GetEntity(lastKnown.ID);
            // The collected entity wins when it is at least as new; with equal timestamps it is
            // kept. A missing collected entity always gets the last-known copy.
            if (old != null && old.TimeStamp >= lastKnown.TimeStamp)
            {
                return null;
            }
            
            // Entities added from the last-known tree keep their own parent and carry no error.
            return lastKnown.Copy(lastKnown.ParentID, null);
        }

        protected void UpdateCopiedLastKnown(IPlatformEntity copied)
        {
            if (copied == null)
            {
                return;
            }
            
            // A failed update throws and abandons Apply midway; updates already made stay in the
            // collected reflection.
            IReflectionResult result = m_collectedController.Update(copied);
            if (!result.Success())
            {
                throw new PlatformReflectionException(result.ErrorCode, result.Description);
            }

            m_copiedAsLastKnown.Add(copied.ID);
        }
    }
}
