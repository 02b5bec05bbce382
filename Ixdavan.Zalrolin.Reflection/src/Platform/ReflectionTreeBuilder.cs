/*
 * Builds a tree of T objects from a reflection's entities while holding the reflection's Sync
 * lock. It first reassociates the reflection, then maps each entity id to its reflection object
 * cast to T. Next it walks the parent–child id pairs from the iterator and links each pair through
 * the linker. The object whose id matches the root becomes the result; a root that never appears
 * as a parent gives NullRoot, and any exception gives BuildTreeFailed.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform
{
    using System;
    using System.Collections.Generic;
    using Ixdavan.Common;
    using Ixdavan.Infra.Log;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
    using Ixdavan.Zalrolin.Reflection.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

    public class ReflectionTreeBuilder<T> : IReflectionTreeBuilder<T>
    {
        private readonly IPlatformReflection m_platformReflection;
        private readonly IReflectionBuildIterator m_iterator;
        private readonly IReflectionObjectLinker<T> m_builder;
        private readonly IIdentifier m_root;
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public ReflectionTreeBuilder(IPlatformReflection platformReflection, IReflectionBuildIterator iter,
            IReflectionObjectLinker<T> builder, IIdentifier root)
        {
            m_platformReflection = platformReflection;
            m_builder = builder;
            m_iterator = iter;
            m_root = root;
        }

        public IReflectionResult Exec(out T result)
        {
            s_logger.Info("{0} build tree", m_platformReflection.Name);
            result = default(T);
            // Reassociation and linking both run under the lock, so other code locking the same
            // Sync does not interleave with them.
            lock (m_platformReflection.Sync)
            {
                try
                {
                    ReAssociate();
                    result = TryExec();
                    // Null here means the root id never appeared as a parent in any pair, for
                    // example a root with no children.
                    if (result == null)
                    {
                        return new ReflectionResult(ErrorCode.NullRoot, "null root");
                    }
                }
                catch (Exception e)
                {
                    string reason = m_platformReflection.Name + " fail build tree. " + e.Message;
                    s_logger.Error(e, "{0}", reason);
                    return new ReflectionResult(ErrorCode.BuildTreeFailed, e.Message);
                }
            }

            return ReflectionResult.OK;
        }

        private T TryExec()
        {
            var map = new Dictionary<IIdentifier, T>();

            foreach (IPlatformEntity e in m_platformReflection)
            {
                // The cast throws if an entity's object is not a T; a repeated id keeps the last
                // object.
                map[e.ID] = (T)e.GetReflectionObj();
            }
            
            T r = default;
            foreach (Tuple<IIdentifier,IIdentifier> father2Son in m_iterator)
            {
                IIdentifier parentId = father2Son.Item1;
                IIdentifier childId = father2Son.Item2;

                //root parent is null
                if( parentId == null)
                {
                    continue;
                }

                // A missing parent is only logged and skipped, but a missing child makes the
                // next-but-one lookup throw KeyNotFoundException, which ends the build as
                // BuildTreeFailed.
                if (!map.ContainsKey(parentId))
                {
                    s_logger.Error("{0} missing zentity parent {1} for entity {2}",
                        m_platformReflection.Name, 
                        parentId, childId);
                    continue;
                }

                T parentFO = map[parentId];
                T childFO = map[childId];

                // The root is found only through pairs where it is the parent.
                if (parentId.Equals(m_root))
                    r = parentFO;
                s_logger.Trace("{0} build {1}=>{2}", m_platformReflection.Name, parentId,childId);
                m_builder.Link(parentFO, childFO);
            }

            return r;
        }

        private void ReAssociate()
        {
            var controller = new PlatformReflectionController(m_platformReflection);
            // A failed reassociation is thrown so Exec reports BuildTreeFailed with the
            // controller's description; the controller's own error code is not kept.
            IReflectionResult result = controller.ReAssociate();
            if (!result.Success())
            {
                throw new PlatformReflectionException(result.ErrorCode, result.Description);
            }
        }
    }
}
