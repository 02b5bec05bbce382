namespace Ixdavan.Infra.Communication.Security.SensitiveData.Interfaces
{
    public interface IFileSystemKeyRemover
    {
        void Remove();
    }
}
