/*
 * Gathers one draw method for each PCB object kind, and each method takes the object and a
 * DrawState. Lines, pads and drills are drawn from sequences rather than one at a time, and rats
 * and measures take an extra flag for temporary objects. TestDraw draws a rectangle in a raw uint
 * color, and GetActiveDataCore returns an IPCBDataCoreInfo.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// PDBオブジェクトを描画するために必要なメソッドを揃えたインターフェース。
    /// </summary>
    public interface IPCBDrawEngine
    {
        void DrawLines(IEnumerable<Line> obj, DrawState state);
        void DrawThermalLine(ThermalLine obj, DrawState state);
        void DrawRectangle(Rectangle obj, DrawState state);
        void DrawCircle(Circle obj, DrawState state);
        void DrawArc(Arc obj, DrawState state);
        void DrawText(Text obj, DrawState state);
        void DrawImage(Image obj, DrawState state);
        void DrawRoute(Route obj, DrawState state);
        void DrawPolyRoute(PolyRoute obj, DrawState state);
        void DrawArcRoute(ArcRoute obj, DrawState state);
        void DrawPadStack(PadStack obj, DrawState state);
        void DrawPolygon(Polygon obj,DrawState state);

        /// <summary>
        /// Voids are drawn through the AbstractVoid base type and dimensions through
        /// AbstractDimension, while DrawDrills accepts any AbstractData.
        /// </summary>
        void DrawVoid(AbstractVoid obj, DrawState state);

        void DrawDynamicCopper(DynamicCopper obj, DrawState state);
        void DrawStaticCopper(StaticCopper obj, DrawState state);
        void DrawCutout(Cutout obj, DrawState state);
        void DrawRat(Rat obj, DrawState state, bool is_temp_object);
        void DrawMeasure(Measure obj, DrawState state, bool is_temp_object);
        void DrawFootPrint(FootPrint obj, DrawState state);
        void DrawDimension(AbstractDimension obj, DrawState state);
        void DrawPanel(Panel obj,DrawState state);
        void DrawPads(IEnumerable<AbstractPad> objs, DrawState state);
        void DrawDrills(IEnumerable<AbstractData> objs, DrawState state);

        void DrawTearDrop(TearDrop obj, DrawState state);

        void DrawConnectionPoint(ConnectionPoint obj, DrawState state);
        void DrawMountPoint(MountPoint obj, DrawState state);
        void DrawControlPoint(ControlPoint obj, DrawState state);

        void DrawErrorMark(ErrorMark obj, DrawState state);

        void DrawFillingShape(FillingShape obj, DrawState state);

        void TestDraw(RectangleL rect, uint color);
        /// <summary>
        /// This overload takes the int-based framework rectangle, next to the RectangleL overload
        /// above it.
        /// </summary>
        void TestDraw(System.Drawing.Rectangle rect, uint color);

        IPCBDataCoreInfo GetActiveDataCore();
    }
}
