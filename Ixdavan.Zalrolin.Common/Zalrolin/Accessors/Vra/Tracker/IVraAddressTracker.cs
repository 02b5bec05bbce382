namespace Ixdavan.Zalrolin.Accessors.Vra.Tracker
{
    public interface IVraAddressTracker
    {
    }
}
