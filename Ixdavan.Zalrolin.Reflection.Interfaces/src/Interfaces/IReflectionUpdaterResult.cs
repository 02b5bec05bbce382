/*
 * Declares what a reflection update returns: elapsed time, removed VM count and a replaceable
 * reflection.
 */
using System;

namespace Ixdavan.Zalrolin.Reflection.Interfaces
{
    public interface IReflectionUpdaterResult<TReflection>
    {
        TimeSpan Duration { get; set; }
        int TotalVmsRemoved { get; set; }
        TReflection Reflection { get; }
        void SetReflection(TReflection newReflection);
    }
}
