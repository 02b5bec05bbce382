namespace Ixdavan.Zalrolin.Accessors.VraController
{
    public interface IVraConnectorReplacer
    {
    }
}
