using System.Collections.Generic;
using Ixdavan.Infrastructure.DependencyInjection.Abstractions.Entities;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    public interface IRegistrations : IEnumerable<Registration>
    {
    }
}
