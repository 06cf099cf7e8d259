/*
 * Abstract document type with no members of its own; every behavior comes from
 * AbstractSchTestDocument.
 */
using Renrano.UI.Document.SCHDocuments;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Document
{
    public abstract class AbstractDrawingDocument : AbstractSchTestDocument
    {
        /// <summary>
        /// Passes the parent window and data core unchanged to the base constructor.
        /// </summary>
        public AbstractDrawingDocument(IRenranoWindow parent, IDataCore lm) : base(parent, lm)
        {
        }
    }
}
