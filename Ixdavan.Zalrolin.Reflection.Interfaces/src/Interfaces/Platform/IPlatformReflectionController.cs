/*
 * Edits a platform reflection: adds, deletes or updates single entities, merges in a whole
 * reflection, and associates, unassociates or reassociates entities, with each call reporting a
 * result.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflectionController
    {
        IReflectionResult Add(IPlatformEntity newEntity);

        IReflectionResult Delete(Ixdavan.Common.IIdentifier id);

        IReflectionResult Update(IPlatformEntity newEntity);

        IReflectionResult Update(IPlatformReflection platformReflection);

        IReflectionResult Associate();
        IReflectionResult UnAssociate();
        IReflectionResult ReAssociate();
    }
}
