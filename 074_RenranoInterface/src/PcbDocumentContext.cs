/*
 * Exposes an IPCBDataCore through the document context interfaces. The document name goes through
 * Path.SanitizeFileName, the edit type comes straight from the data core, and the project name
 * comes from its parent project.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.IO;

namespace Renrano.Interface
{
    public class PcbDocumentContext : IDocumentContext, IDocumentNameProvider, IProjectNameProvider, IEditTypeProvider
    {
        #region Constructor
        /// <summary>
        /// Only the reference is kept, so each getter reads the data core's values at the time it
        /// is called.
        /// </summary>
        public PcbDocumentContext( IPCBDataCore pcb )
        {
            this.pcb = pcb;
        }
        #endregion Constructor

        #region Fields

        private IPCBDataCore pcb;

        #endregion Fields

        #region Method

        public string GetDocumentName() => Path.SanitizeFileName( this.pcb.DoucmentName );
        public Renrano.Type.EditType GetEditType() => this.pcb.EditType;
        public string GetProjectName() => this.pcb.ParentProject.GetProjectName();

        #endregion Method
    }
}
