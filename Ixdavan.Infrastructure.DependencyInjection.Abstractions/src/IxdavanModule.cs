/*
 * Base for groups of registrations, which subclasses add to a container builder.
 */
namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    public abstract class IxdavanModule
    {
        public abstract void Register(IIxdavanContainerBuilder builder);
    }
}
