using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Window
{
    public partial class ProjectQprojView
    {
        /// <summary>
        /// The key of the project a node belongs to (its owning project node's UniqKeyForProjectWindow, as
        /// ProjectNodeBase.GetNodeKeyForProjectWindow takes it; a project node outside any other is its own).
        /// </summary>
        private static string _uniq_key(ProjectNodeBase node)
        {
            var project = (node.GetParent<ProjectNodeBase>(true) as AbstractProjectNode) ?? (node as AbstractProjectNode);
            return project?.UniqKeyForProjectWindow?.ToString();
        }
    }
}
