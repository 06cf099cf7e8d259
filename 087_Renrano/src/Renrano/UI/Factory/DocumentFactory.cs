/*
 * Builds the editor document for each kind of data. Most Create methods pass the parent window
 * and, where needed, a data core, header or other inputs straight to a new document of the
 * matching class. One shared factory is reached through Instance, created on first read. Schematic
 * creation is the only method that chooses between classes: it routes device data cores to the
 * device block document.
 */
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Document;
using Renrano.UI.Ribbon;

namespace Renrano.UI.Factory
{
    /// <summary>
    /// ドキュメーントファクトリ。
    /// </summary>
    public class DocumentFactory : IDocumentFactory
    {
        /// <summary>
        /// Backing field for Instance; null until Instance is first read, then kept for later
        /// reads.
        /// </summary>
        static DocumentFactory instance;

        /// <summary>
        /// インスタンス。
        /// </summary>
        public static DocumentFactory Instance => instance ?? (instance = new DocumentFactory());

        /// <summary>
        /// The frame, pin, power pin, port pin and symbol methods share one shape: parent window,
        /// data core and header go to the document constructor in that order, with the result typed
        /// as ISchDrawingDocument.
        /// </summary>
        public ISchDrawingDocument CreateFrameDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header)
        {
            return new FrameDocument(parent, lm, header);
        }

        public ISchDrawingDocument CreatePinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header)
        {
            return new PinDocument(parent, lm, header);
        }

        public ISchDrawingDocument CreatePowerPinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header)
        {
            return new PowerPinDocument(parent, lm, header);
        }

        public ISchDrawingDocument CreatePortPinDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header)
        {
            return new PortPinDocument(parent, lm, header);
        }

        public ISchDrawingDocument CreateSymbolDocument(IRenranoWindow parent, IDataCore lm, AbstractHeader header)
        {
            return new SymbolDocument(parent, lm, header);
        }

        /// <summary>
        /// Unlike the drawing documents, the library document gets only the parent and the header,
        /// with no data core.
        /// </summary>
        public IDocument CreateLibraryDocument(IRenranoWindow parent, AbstractHeader lib)
        {
            return new LibraryEditDocument(parent, lib);
        }

        public ISchDrawingDocument CreateSchematicDocument(IRenranoWindow parent, IDataCore lm)
        {
            // The IDeviceDataCore test comes first, so a device core becomes a DeviceBlockDocument
            // even though it is also an IDataCore. Any other core becomes a SchematicDocument.
            if (lm is IDeviceDataCore) return CreateDeviceBlockDocument(parent, (IDeviceDataCore)lm);
            return new SchematicDocument(parent, lm);
        }

        public ISchDrawingDocument CreateDeviceBlockDocument(IRenranoWindow parent, IDeviceDataCore lm)
        {
            return new DeviceBlockDocument(parent, lm);
        }

        public ISchDrawingDocument CreateSingleSchematicDocument(IRenranoWindow parent, IDataCore lm)
        {
            return new SingleSchematicDocument(parent, lm);
        }

        public IPadStackDocument CreatePadStackDocument(IRenranoWindow parentWindow, string objectName)
        {
            return null;
        }
        public IPCBDrawingDocument CreateCustomPadDocument(IRenranoWindow parentWindow, IPCBDataCore lm)
        {
            return new CustomPadDocument(parentWindow, lm);
        }
        /// <summary>
        /// The header and the array of 3D bodies are passed on unchanged to the new
        /// PCBSymbolDocument.
        /// </summary>
        public IPCBDrawingDocument CreatePCBLibraryDocument(IRenranoWindow parentWindow, IPCBDataCore lm, AbstractHeader header, Renrano.Data.PCB.Body3D[] body_3ds)
        {
            return new PCBSymbolDocument(parentWindow, lm, header, body_3ds);
        }
        public IPCBDrawingDocument CreatePCBDocument(IRenranoWindow parentWindow, IPCBDataCore lm)
        {
            return new PCBDocument(parentWindow, lm);
        }
        public IPCBDrawingDocument CreatePanelDocument(IRenranoWindow parentWindow, IPCBDataCore lm)
        {
            return new PanelDocument(parentWindow, lm);
        }
        public IGerberDrawingDocument CreateGerberDocument(IRenranoWindow parentWindow, IGerberDataCore lm)
        {
            return new GerberDrawingDocument(parentWindow, lm);
        }
        public IDocument CreateStartUpDocument(IRenranoWindow parentWindow)
        {
            // The object initializer is empty, so the start-up document keeps its constructor
            // defaults.
            return new StartUpVisualDocument2(parentWindow) { };
        }
        public IDocument CreateProjectDocument(IRenranoWindow parentWindow)
        {
            return new ProjectDocument(parentWindow);
        }
        public IDocument CreateReleaseNoteDocument(IRenranoWindow parentWindow, string version)
        {
            return null;
        }

        /// <summary>
        /// The solid document is returned through the general IDocument interface, not a
        /// drawing-document interface.
        /// </summary>
        public IDocument CreatePcbSolidDocument(IRenranoWindow parentWindow, ISolidDataCore lm)
        {
            return new SolidDrawingDocument(parentWindow, lm);
        }

        public IDocument CreateDataSymbolDocument(IRenranoWindow parentWindow, IDataSymbolDataCore lm)
        {
            return new DataSymbolDrawingDocument(parentWindow, lm);
        }
    }
}
