/*
 * Lets callers block until the first or local reflection is ready, optionally with a timeout, and
 * lets SetReflectionIsReady signal readiness.
 */
namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public interface IReflectionUpdateWaiter
    {
        bool WaitForFirstReflection(bool waitForFirstReflection);
        void WaitForLocalReflection();
        bool WaitForLocalReflection(int timeoutInMilliseconds);
        void SetReflectionIsReady();
    }
}
