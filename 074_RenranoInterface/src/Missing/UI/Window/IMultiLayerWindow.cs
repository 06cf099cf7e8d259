namespace Renrano.Interface.UI.Window
{
    /// <summary>
    /// The layer panel that shows another face for each edit mode; the service hands it out only
    /// to be docked, so it has no members.
    /// </summary>
    public interface IMultiLayerWindow
    {
    }
}
