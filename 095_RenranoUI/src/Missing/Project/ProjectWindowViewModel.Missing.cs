using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;

namespace Renrano.UI.Window
{
    public partial class ProjectWindowViewModel
    {
        /// <summary>
        /// The project node's tool tip: the project file it shows.
        /// </summary>
        private static string _create_project_node_tooltip(IProjectManager project)
        {
            return project.ProjectPath;
        }

        /// <summary>
        /// Re-reads the tree's top after the local database's project flag changed (HitProjectinQdbLocalChangedMessage):
        /// the database project operations show only while that flag is on, and only when CPM IO is off.
        /// </summary>
        internal void ReadHomeDirectory(bool refresh)
        {
            if (!Renrano.Data.IO.Project.UseCpmIO)
            {
                V9ProjectOperationVisibility.Value = ApplicationPath.HitProjectinQdbLocal ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
