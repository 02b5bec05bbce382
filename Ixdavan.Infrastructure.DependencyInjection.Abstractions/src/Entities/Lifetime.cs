/*
 * Lists the three lifetimes a registration can carry: transient, scoped, singleton.
 */
namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions.Entities
{
    public enum Lifetime
    {
        Transient,
        Scoped,
        Singleton,
    }
}
