/*
 * Exposes the DockWindow workspace manager and the document service as read-only properties.
 */
using Renrano.Interface.UI.Document;
using Renrano.UserControlLibrary.DockWindow;

namespace Renrano.UserControlLibrary.Interface
{
    public interface IRenranoService
    {
        IWorkspaceManager WorkspaceManager { get; }
        IDocumentService DocumentService { get; }
    }
}
