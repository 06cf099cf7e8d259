/*
 * Dockable revision window that tracks projects as they are added and removed, and refreshes or
 * exports one given project.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Window
{
    public interface IRevisionWindow : IDockableWindow
    {
        void AddProject(IProjectManager project);
        void RemoveProject(IProjectManager project);
        void Refresh(IProjectManager project);
        void ExportFile(IProjectManager project);
    }
}
