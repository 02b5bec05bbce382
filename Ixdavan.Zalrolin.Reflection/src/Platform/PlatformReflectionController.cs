/*
 * Applies add, delete, update and association changes to one platform reflection and logs each
 * step. Outcomes are reported as ReflectionResult values, except that merging a reflection into
 * itself throws. Adds and removals go through the reflection's mutable view, which requires the
 * concrete PlatformReflection type. Association links each entity to the entities named by its
 * dependents and runs under the reflection's Sync lock. ReAssociate resets every entity before
 * linking again.
 */
using System;
using Ixdavan.Common;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public class PlatformReflectionController : IPlatformReflectionController
    {
        public PlatformReflectionController(IPlatformReflection platformReflection)
        {
            m_platformReflection = platformReflection;
        }

        public IReflectionResult Add(IPlatformEntity newEntity)
        {
            s_logger.Info("{0} add new Entity {1}", m_platformReflection.Name, newEntity.Symbol);
            // A false return yields EntityAddFailed, carrying the reason the reflection reported.
            if (!MutableReflection().TryAddOrUpdate(newEntity, out var reason))
            {
                return new ReflectionResult(ErrorCode.EntityAddFailed, reason);
            }

            return ReflectionResult.OK;
        }

        public IReflectionResult Delete(IIdentifier id)
        {
            s_logger.Info("{0} remove {1}", m_platformReflection.Name, id);
            try
            {
                // Any exception thrown during removal becomes EntityDeleteFailed below, while an
                // empty result is not treated as an error.
                var entities = MutableReflection().TryRemove(id);
                if (entities.Length > 0)
                {
                    s_logger.Info("{0} remove {1} entities", m_platformReflection.Name, entities.Length);
                }
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, $"{m_platformReflection.Name} fail remove {id} with reason:{ex.Message}");
                return new ReflectionResult(ErrorCode.EntityDeleteFailed, ex.Message);
            }

            return ReflectionResult.OK;
        }

        public IReflectionResult Update(IPlatformEntity newEntity)
        {
            // The result of Delete is not checked, so an entity absent from the reflection is
            // simply added.
            Delete(newEntity.ID);
            return Add(newEntity);
        }

        public IReflectionResult Update(IPlatformReflection platformReflection)
        {
            if (m_platformReflection == platformReflection)
            {
                throw new PlatformReflectionException(ErrorCode.EntityUpdateFailed, "trying merge self");
            }

            // All incoming IDs are removed before any are added, so the incoming entities take the
            // place of existing ones with the same IDs.
            foreach (var existingVersionEntity in platformReflection.Entities)
            {
                Delete(existingVersionEntity.ID);
            }

            foreach (var newVersionEntity in platformReflection.Entities)
            {
                var result = Add(newVersionEntity);
                // The first add that does not return ReflectionResult.OK stops the merge, and the
                // entities added before it stay in place.
                if (result != ReflectionResult.OK)
                {
                    return result;
                }
            }

            return ReflectionResult.OK;
        }

        public IReflectionResult Associate()
        {
            s_logger.Trace("{0} associate entities", m_platformReflection.Name);
            lock (m_platformReflection.Sync)
            {
                try
                {
                    DoAssociate();
                }
                catch (Exception ex)
                {
                    // An exception from any Associate call ends the pass early and becomes
                    // EntityAssociationFailed, and links made before it remain.
                    return new ReflectionResult(ErrorCode.EntityAssociationFailed, ex.Message);
                }
            }

            return ReflectionResult.OK;
        }

        private void DoAssociate()
        {
            foreach (var entity in m_platformReflection)
            {
                var dependents = entity.GetDependents();
                foreach (var dependent in dependents)
                {
                    // The entity found by each dependent ID receives the current entity through
                    // Associate. An ID with no matching entity is only logged, so association
                    // still succeeds.
                    var parentEntity = m_platformReflection.GetEntity(dependent);
                    if (parentEntity != null)
                    {
                        parentEntity.Associate(entity);
                    }
                    else
                    {
                        s_logger.Warn("{0} missing associated id: {1} in entity {2}", m_platformReflection.Name, dependent, entity.ID);
                    }
                }
            }
        }

        public IReflectionResult UnAssociate()
        {
            lock (m_platformReflection.Sync)
            {
                foreach (var entity in m_platformReflection)
                {
                    // Every entity is reset under the same lock that Associate uses.
                    entity.Reset();
                }
            }

            return ReflectionResult.OK;
        }

        public IReflectionResult ReAssociate()
        {
            UnAssociate();
            return Associate();
        }

        private PlatformReflection.MutablePlatformReflection MutableReflection()
        {
            // Throws InvalidCastException if the reflection passed to the constructor is not a
            // PlatformReflection.
            return ((PlatformReflection)m_platformReflection).Mutable();
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected readonly IPlatformReflection m_platformReflection;
    }

    public class PlatformReflectionException : Exception
    {
        public PlatformReflectionException(ErrorCode errorCode, string msg, Exception inner = null)
            : base(msg, inner)
        {
            Error = errorCode;
        }

        public readonly ErrorCode Error;
    }
}
