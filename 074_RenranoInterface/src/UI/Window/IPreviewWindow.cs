/*
 * Dockable preview that shows one of four core kinds, an IO parts Header or a web PartsBase. It
 * can also Fit the view and reload the 3D footprint preview.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.Manager;
using Renrano.Type;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Interface.UI.Window
{
    public interface IPreviewWindow : IDockableWindow
    {
        /// <summary>
        /// Each SetPreviewCore has a SetForcePreviewCore twin with the same arguments; only the
        /// schematic IDataCore form takes an EditType.
        /// </summary>
        void SetPreviewCore(IDataCore core, EditType type);
        void SetPreviewCore(IPCBDataCore core);
        void SetPreviewCore(IDataSymbolDataCore core);
        void SetPreviewCore(IGerberDataCore core);
        void SetForcePreviewCore(IDataCore core, EditType type);
        void SetForcePreviewCore(IPCBDataCore core);
        void SetForcePreviewCore(IDataSymbolDataCore core);
        void SetForcePreviewCore(IGerberDataCore core);

        void SetPreview(Header ioheader);
        void SetPreview(Renrano.Data.Web.PartsBase webObj);

        void Fit();

        void ReloadFootPrintPreview3D();
    }
}
