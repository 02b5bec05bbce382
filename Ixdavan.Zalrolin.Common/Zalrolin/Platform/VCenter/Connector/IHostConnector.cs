namespace Ixdavan.Zalrolin.Platform.VCenter.Connector
{
    public interface IHostConnector
    {
    }
}
