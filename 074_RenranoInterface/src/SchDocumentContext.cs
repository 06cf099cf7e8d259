/*
 * Exposes an IDataCore through the document context interfaces in the same way PcbDocumentContext
 * does for an IPCBDataCore: a sanitized document name, the edit type as stored, and the project
 * name from the parent project.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.IO;

namespace Renrano.Interface
{
    public class SchDocumentContext : IDocumentContext, IDocumentNameProvider, IProjectNameProvider, IEditTypeProvider
    {
        #region Constructor
        public SchDocumentContext( IDataCore sch )
        {
            this.sch = sch;
        }
        #endregion Constructor

        #region Fields
        private IDataCore sch;
        #endregion Fields

        #region Method

        public string GetDocumentName() => Path.SanitizeFileName( this.sch.DocumentName );
        public Renrano.Type.EditType GetEditType() => this.sch.EditType;
        public string GetProjectName() => this.sch.ParentProject.GetProjectName();

        #endregion Method
    }
}
