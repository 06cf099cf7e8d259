/*
 * Extends the drawing document for Gerber data, exposing its command manager, data core, data
 * manager, environment and the file paths it shows. The two refresh calls take the core and both
 * managers as arguments, so a caller can pass ones other than those the properties return.
 */
using Renrano.Data.Gerber;
using Renrano.Interface.Manager;
using System.Windows.Forms;

namespace Renrano.Interface.UI.Document
{
    public interface IGerberDrawingDocument: IDrawingDocument
    {
        IGerberCommandManager CommandManager { get; }
        IGerberDataCore DataCore { get; }
        GerberDataManager DataManager { get; }
        string[] FilePaths { get; }
        GerberEnvironment Environment { get; }

        void Resize();
        void Refresh(IGerberDataCore window, GerberDataManager gerberDataManager, GerberTempDataManager gerberTempDataManager);
        void CachedRefresh(IGerberDataCore window, GerberDataManager gerberDataManager, GerberTempDataManager gerberTempDataManager);
    }
}
