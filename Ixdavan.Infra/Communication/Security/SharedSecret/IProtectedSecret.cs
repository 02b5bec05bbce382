namespace Ixdavan.Infra.Communication.Security.SharedSecret
{
    public interface IProtectedSecret
    {
        byte[] Protect(byte[] secret);
        byte[] Unprotect(byte[] protectedSecret);
    }
}
