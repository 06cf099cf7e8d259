/*
 * Exposes an IProjectManager through the document context interfaces. Both names are derived from
 * ProjectName, and the edit type is always EditType.Project.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.IO;

namespace Renrano.Interface
{
    public class ProjectDocumentContext : IDocumentContext, IDocumentNameProvider, IProjectNameProvider, IEditTypeProvider
    {
        #region Constructor

        public ProjectDocumentContext( IProjectManager project )
        {
            this.project = project;
        }

        #endregion Constructor

        #region Fields

        private IProjectManager project;

        #endregion Fields

        public string GetDocumentName() => Path.SanitizeFileName( this.project.ProjectName );
        public Renrano.Type.EditType GetEditType() => Renrano.Type.EditType.Project;
        /// <summary>
        /// Unlike GetDocumentName, this drops any directory and the last extension and skips
        /// sanitizing, so a ProjectName of "C:\work\Board.prj" gives "Board".
        /// </summary>
        public string GetProjectName() => System.IO.Path.GetFileNameWithoutExtension( this.project.ProjectName );
    }

}
