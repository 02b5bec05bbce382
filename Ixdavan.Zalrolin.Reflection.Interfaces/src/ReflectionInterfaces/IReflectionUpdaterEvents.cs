/*
 * Raises an event each time the local reflection is updated.
 */
namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public delegate void ReflectionUpdatedEventHandler();

    public interface IReflectionUpdaterEvents
    {
        event ReflectionUpdatedEventHandler OnLocalReflectionUpdated;
    }
}
