/*
 * Extends the drawing document for schematics with a command manager, data core, DataManager and
 * TempDataManager. It adds drawing and hit-test calls, text measuring and attribute insertion.
 * Drawing, refresh and picking take the environment and both managers as arguments, so the caller
 * chooses which data is drawn.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Interface.UI.Document
{
    public interface ISchDrawingDocument : IDrawingDocument
    {
        ISchematicCommandManager CommandManager { get; }

        IDataCore LibraryManager { get; }

        void Refresh(IDataCore core, DataManager dm, TempDataManager tdm);

        void CachedRefresh(IDataCore core, DataManager dm, TempDataManager tdm);

        /// <summary>
        /// Settable, unlike TempDataManager, so the document's data set can be replaced.
        /// </summary>
        DataManager DataManager { get; set; }

        TempDataManager TempDataManager { get; }

        Pair<ItemHandleType, int?> GetHandleTypeOfScreenPoint(AbstractData obj, System.Drawing.Point point);

        /// <summary>
        /// Returns object IDs as ints. The screen version takes int mouse coordinates and an
        /// enablePinPoint flag, while GetPicIDsLogic takes long logic coordinates and no flag.
        /// </summary>
        System.Collections.Generic.List<int> GetPicIDs(SchematicEnvironment envs, DataManager dm, TempDataManager tdm, int mouseX, int mouseY, bool enablePinPoint);
        System.Collections.Generic.List<int> GetPicIDsLogic(SchematicEnvironment envs, DataManager dm, TempDataManager tdm, long mouseX, long mouseY);

        bool IsExpansionPoint(IDataCore core, AbstractData data, int mouseX, int mouseY);
        void DrawDataObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm);
        void DrawTempObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm);
        void DrawHandleObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm);
        void Clear(SchematicEnvironment envs);
        bool GetPointObject(int mouseX, int mouseY, out int index);
        bool GetLogicPointObject(long logicX, long logicY, out int index);
        /// <summary>
        /// Paired with EndPointObject below; both take the same environment and managers.
        /// </summary>
        void BeginPointObject(SchematicEnvironment envs, DataManager dm, TempDataManager tdm);
        void EndPointObject(SchematicEnvironment envs, DataManager dm, TempDataManager tdm);

        System.Drawing.Point GetTextSize(SchematicEnvironment envs, TempDataManager tempDataManager, AbstractData text, int index);

        int AddAttribute(string attribute, long x, long y);
        void SaveCapture(string path, System.Drawing.Imaging.ImageFormat format);
        /// <summary>
        /// Returns a bool when replacing the data core, as ResetCore does on the PCB document.
        /// </summary>
        bool ResetCore(IDataCore newCore);
        void Focus();
    }
}
