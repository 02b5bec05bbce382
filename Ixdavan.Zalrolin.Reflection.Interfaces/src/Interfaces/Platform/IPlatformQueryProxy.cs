namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformQueryProxy
    {
    }
}
