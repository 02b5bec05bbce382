/*
 * Gives an object a timestamp that marks the revision it represents.
 */
using System;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformRevision
    {
        DateTime TimeStamp { get; }
    }
}
