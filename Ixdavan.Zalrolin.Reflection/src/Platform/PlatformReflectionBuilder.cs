/*
 * Builds a platform reflection by walking a tree enumerator, converting each pair of parent ID and
 * reflection object into an entity, adding it through a PlatformReflectionController and finally
 * linking all entities. A failure at any step stops the build, returns the error and hands back a
 * null reflection.
 */
using System;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public class PlatformReflectionBuilder<T> : IPlatformReflectionBuilder<T>
    {
        public PlatformReflectionBuilder(
            IReflectionEnumerator<T> treeEnumerator,
            IPlatformEntityConverter<T> entityConverter,
            Guid reflectionGuid)
        {
            m_treeEnumerator = treeEnumerator;
            m_entityConverter = entityConverter;
            m_guid = reflectionGuid;
        }

        /// <summary>
        /// Each builder made this way gets a fresh Guid, and every Build call on that builder
        /// reuses it.
        /// </summary>
        public PlatformReflectionBuilder(IReflectionEnumerator<T> treeEnumerator, IPlatformEntityConverter<T> entityConverter)
            : this(treeEnumerator, entityConverter, Guid.NewGuid())
        {
        }

        public IReflectionResult Build(out IPlatformReflection platformReflection)
        {
            platformReflection = new PlatformReflection(m_guid, DateTime.Now);
            var controller = new PlatformReflectionController(platformReflection);
            foreach (var item in m_treeEnumerator)
            {
                IPlatformEntity entity;
                try
                {
                    // Item1 is passed as the parent identifier and Item2 as the object to convert.
                    // Any conversion exception, such as one for an unregistered type, becomes
                    // ConvertError.
                    entity = m_entityConverter.Convert(item.Item2, item.Item1);
                }
                catch (Exception e)
                {
                    platformReflection = null;
                    return new ReflectionResult(ErrorCode.ConvertError, e.Message);
                }

                var result = controller.Add(entity);
                if (!result.Success())
                {
                    platformReflection = null;
                    return result;
                }
            }

            // Linking runs only after every entity has been added, so entities can reach others
            // that appear later in the enumeration.
            controller.ReAssociate();
            return ReflectionResult.OK;
        }

        private readonly IReflectionEnumerator<T> m_treeEnumerator;
        private readonly IPlatformEntityConverter<T> m_entityConverter;
        private readonly Guid m_guid;
    }
}
