using Renrano.Interface.UI.Window;

namespace Renrano.UI.Window
{
    /// <summary>
    /// The project tree that the project window (ProjectWindow2) shows: set up on the main frame, refreshed on request.
    /// </summary>
    public interface IProjectView
    {
        void Setup(IRenranoWindow parent_window);

        void Refresh();

        void RefreshForCache();
    }
}
