namespace Ixdavan.Infra.DataStructures
{
    public interface ICopyable<T>
    {
        T Copy();
    }
}
