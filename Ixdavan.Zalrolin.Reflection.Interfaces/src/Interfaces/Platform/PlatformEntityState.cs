/*
 * States of a collected entity, where EMPTY is an alias of Empty.
 */
namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public enum PlatformEntityState
    {
        Collected,
        CopiedFromLast,
        Empty,
        EMPTY = Empty
    }
}
