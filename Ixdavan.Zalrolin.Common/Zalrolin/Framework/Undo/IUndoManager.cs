namespace Ixdavan.Zalrolin.Framework.Undo
{
    public interface IUndoManager
    {
    }
}
