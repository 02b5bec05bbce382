/*
 * Declares the hook that is given each intercepted invocation to handle.
 */
namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    public interface IIxdavanInterceptor
    {
        void Intercept(IIxdavanInvocation invocation);
    }
}
