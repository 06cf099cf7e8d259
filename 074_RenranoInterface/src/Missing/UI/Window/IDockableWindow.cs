namespace Renrano.Interface.UI.Window
{
    /// <summary>
    /// Marks the panels that the main frame docks in its workspace (project, property, preview,
    /// library, search and check result panels, ...). The workspace holds them by their own
    /// interfaces, so this one has no members.
    /// </summary>
    public interface IDockableWindow
    {
    }
}
