namespace Renrano.UI
{
    /// <summary>
    /// The manager of the tray toolbars (ExtToolBarTray, ToolBarView: a toolbar family that nothing creates; in no file of
    /// the first commit). The main frame holds one in its ToolBarManager property, which nothing sets or reads; the
    /// toolbars the frame shows are RenranoToolBarManager's.
    /// </summary>
    public class ToolBarManager
    {
    }
}
