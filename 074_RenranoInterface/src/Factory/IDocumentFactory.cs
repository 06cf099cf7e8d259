/*
 * Creates the editor documents hosted in an IRenranoWindow, with one method for each document
 * kind. Most methods take the window plus the data core that backs the new document. IDataCore
 * serves the schematic kinds, IDeviceDataCore serves device blocks, and IPCBDataCore,
 * IGerberDataCore, ISolidDataCore and IDataSymbolDataCore serve their own kinds. The results are
 * grouped by return type: ISchDrawingDocument, IPCBDrawingDocument, IPadStackDocument,
 * IGerberDrawingDocument, or plain IDocument. The data cores themselves come from IManagerFactory,
 * so a core is normally built there and then passed in here.
 */
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

namespace Renrano.Interface.Factory
{
    public interface IDocumentFactory
    {
        /// <summary>
        /// The five library-item creators share one signature: the window, an IDataCore, and the
        /// AbstractHeader of the item being edited.
        /// </summary>
        ISchDrawingDocument CreateFrameDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header);
        ISchDrawingDocument CreatePinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header);
        ISchDrawingDocument CreatePowerPinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header);
        ISchDrawingDocument CreatePortPinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header);
        ISchDrawingDocument CreateSymbolDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header);

        /// <summary>
        /// This creator takes only an AbstractHeader and no data core, and it returns a plain
        /// IDocument.
        /// </summary>
        IDocument CreateLibraryDocument(IRenranoWindow parent, AbstractHeader lib);
        /// <summary>
        /// The schematic and single-schematic documents take just the window and the core, with no
        /// header.
        /// </summary>
        ISchDrawingDocument CreateSchematicDocument(IRenranoWindow parent, IDataCore lm);
        ISchDrawingDocument CreateSingleSchematicDocument(IRenranoWindow parent, IDataCore lm);
        ISchDrawingDocument CreateDeviceBlockDocument(IRenranoWindow parent, IDeviceDataCore lm);
        IPCBDrawingDocument CreateCustomPadDocument(IRenranoWindow parentWindow, IPCBDataCore lm);
        /// <summary>
        /// Only the PCB library document also takes a Body3D array, in addition to the core and the
        /// header.
        /// </summary>
        IPCBDrawingDocument CreatePCBLibraryDocument(IRenranoWindow parentWindow, IPCBDataCore lm, AbstractHeader header,Body3D[] body_3ds);
        IPCBDrawingDocument CreatePCBDocument(IRenranoWindow parentWindow, IPCBDataCore lm);
        IPCBDrawingDocument CreatePanelDocument(IRenranoWindow parentWindow, IPCBDataCore lm);
        /// <summary>
        /// The pad stack document is identified by an object name string rather than by a data
        /// core.
        /// </summary>
        IPadStackDocument CreatePadStackDocument(IRenranoWindow parentWindow, string objectName);
        IGerberDrawingDocument CreateGerberDocument(IRenranoWindow parentWindow, IGerberDataCore lm);

        /// <summary>
        /// These three creators take no data core; the release-note document adds a version string.
        /// </summary>
        IDocument CreateStartUpDocument(IRenranoWindow parentWindow);
        IDocument CreateProjectDocument(IRenranoWindow parentWindow);
        IDocument CreateReleaseNoteDocument(IRenranoWindow parentWindow, string version);

        /// <summary>
        /// Solid and data-symbol documents are returned as plain IDocument, not as a typed drawing
        /// document.
        /// </summary>
        IDocument CreatePcbSolidDocument(IRenranoWindow parent, ISolidDataCore lm);

        IDocument CreateDataSymbolDocument(IRenranoWindow parent, IDataSymbolDataCore lm);
    }
}
