namespace Ixdavan.Infra.Concurrency.Utils
{
    public interface IConcurrencyUtils
    {
    }
}
