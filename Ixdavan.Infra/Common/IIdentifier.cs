namespace Ixdavan.Common
{
    public interface IIdentifier
    {
    }
}
