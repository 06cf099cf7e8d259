namespace Renrano.Interface.UI
{
    /// <summary>
    /// Marks a class whose instances the dialog and control factories hand out. It has no
    /// members: the factory interfaces return the product's own interface.
    /// </summary>
    public interface IFactoryProduct
    {
    }
}
