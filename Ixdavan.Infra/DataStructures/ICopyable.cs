namespace Ixdavan.Infra.DataStructures
{
    public interface ICopyable<out T>
    {
        T Copy();
    }
}
