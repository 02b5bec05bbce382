namespace Ixdavan.Infra.Communication.Security.SensitiveData.Interfaces
{
    public interface ISeedRestorer
    {
        void RestoreSeed(string seed);
    }
}
