namespace Ixdavan.Infra.Log
{
    public enum LoggerFactoryType
    {
        NLog = 0,
        Memory = 1
    }
}
