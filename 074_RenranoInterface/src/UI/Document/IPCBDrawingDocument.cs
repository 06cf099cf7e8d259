/*
 * Extends the drawing document for PCB editing. It exposes the command manager, data core, object
 * set, temporary data and environment, draws data, handle and temporary objects, and hit-tests the
 * board. Refresh, drawing and picking calls take the environment, the PCBObjects and the
 * PCBTempDataManager as arguments. Picking works in two coordinate spaces: int mouse positions on
 * screen and long logic positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;

namespace Renrano.Interface.UI.Document
{
    public interface IPCBDrawingDocument : IDrawingDocument
    {
        IPCBCommandManager CommandManager { get; }
        IPCBDataCore LibraryManager { get; }
        Cursor DefaultCursor { get; set; }
        PCBObjects PCBObjects { get; set; }
        PCBTempDataManager PCBTempDataManager { get; }
        PCBEnvironment Environment { get; }

        /// <summary>
        /// Returns an IDisposable for a clip rectangle, which suits a using block around drawing
        /// limited to that area.
        /// </summary>
        IDisposable CreateSection_DrawArea(RectangleL clip);
        void Refresh(IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm);
        /// <summary>
        /// Same as the overload above, plus a RectangleL area argument.
        /// </summary>
        void Refresh(IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm, RectangleL area);
        void CachedRefresh(IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm);

        void DrawTempObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm);

        void DrawSelectedArea(long x1, long y1, long x2, long y2, uint color, bool isXOR);
        void DrawNavigationLine(long x1, long y1, long x2, long y2, uint color, bool isXOR);
        /// <summary>
        /// Each entry is a five-value Pair of four longs and a uint, matching the four coordinates
        /// and the color of DrawNavigationLine. SetNavigationLines below takes four-value pairs
        /// with no color.
        /// </summary>
        void DrawNavigationLines(IEnumerable<Pair<long, long, long, long, uint>> lines);

        /// <summary>
        /// Redeclares the IDrawingDocument members that have the same signature; one public method
        /// on an implementing class satisfies both.
        /// </summary>
        void SetScale(double scale);
        void SetOffset(long offsetX, long offsetY);

        event RoutedEventHandler LeftMouseDown;

        /// <summary>
        /// Screen-space lookup with int mouse coordinates. GetLogicPointObject below does the same
        /// in long logic coordinates, and both return a bool and report the hit through the out
        /// index.
        /// </summary>
        bool GetPointObject(int mouseX, int mouseY, out int index);
        List<AbstractData> GetPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouseX, int mouseY);
        List<AbstractData> GetPicObjectsWithoutRats(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouseX, int mouseY);
        List<AbstractData> GetSortedPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouseX, int mouseY);
        /// <summary>
        /// toConsiderFootPrintAsArea chooses whether a footprint counts as an area when picking.
        /// </summary>
        List<AbstractData> GetSortedPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouseX, int mouseY, bool toConsiderFootPrintAsArea);
        List<AbstractData> GetPicObjectsLogic(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, long mouseX, long mouseY);
        bool GetLogicPointObject(long logicX, long logicY, out int index);

        System.Drawing.Point GetTextSize(PCBEnvironment envs, PCBTempDataManager PCBTempDataManager, AbstractData text, int index);

        void BeforeDrawTemporary();
        void AfterDrawTemporary();
        void SetCursor(long x, long y, uint lineColor);
        void ClearCursor();
        void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor);
        void ClearSelectedArea();
        void SetNavigationLine(long x1, long y1, long x2, long y2);
        void SetNavigationLines(IList<Pair<long, long, long, long>> lines);
        void ClearNavigationLine();
        void SetDeviceOpposite();

        void DrawDataObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm);
        void DrawHandleObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm);
        void Clear(PCBEnvironment envs);
        void Clear();

        long GetOffsetX();
        long GetOffsetY();
        double GetScale();
        void ReleaseCached();

        /// <summary>
        /// The int? half of the Pair can be null, so callers check it before use.
        /// </summary>
        Pair<ItemHandleType, int?> GetHandleTypeOfScreenPoint(AbstractData obj, System.Drawing.Point point);
        void UpdateMouseCursor(int x, int y);
        /// <summary>
        /// Returns an IDisposable, which suits a using block around work done with the given
        /// Cursor.
        /// </summary>
        IDisposable CreateSection_ChangeMouseCursor(Cursor cursor);

        void SendAtUnitConsideration(string command);
        void SaveCapture(string path, ImageFormat format);
        bool ResetCore(IPCBDataCore newCore);
        void ClearDrawingCaches();
        void FocusDocument();
        void Focus();
    }
}
