/*
 * Renders schematic objects onto the engine's drawing surfaces. DrawObjects2 walks a list of
 * object serial numbers and skips any that are also in the temporary data manager's object set. It
 * resolves every other object by its type bit and hands it to the matching Draw method with either
 * the original or the selected draw state. DrawArc and DrawArrow share one pattern: cull against
 * the active area, derive a pixel thickness and colour, adjust both for the DrawState, then draw
 * through GDI pens and brushes or raw pixel primitives depending on drawMode. The Reverse state
 * redirects drawing to tempSurface, and the Deseletable state ends with AddPic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Builder;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Const;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Draws the objects in Sem in list order. Each case first skips an object that is also
        /// held in TDM.Objects, so those objects are left out of this pass. Only attribute texts,
        /// pins, port pins and power pins switch to StatSelected when their serial number is in
        /// TDM.SelectedObjects; every other type is drawn with StatOriginal. A type bit with no
        /// case falls out of the switch, and nothing is drawn for it.
        /// </summary>
        private void DrawObjects2(DataDictionary Data, DrawState StatOriginal, DrawState StatSelected, List<int> Sem)
        {
            DataManager DM = dataManager;
            TempDataManager TDM = tempDataManager;

            foreach (int Sn in Sem)
            {
                // ObjectType is reduced to its bit type so that one case handles each kind;
                // continue moves straight on to the next serial number.
                switch (Data[Sn].ObjectType.ToBitType())
                {
                    case ItemType.BitType.ArcItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Arc A1 = Get<Arc>(Data[Sn]);
                        DrawArc(A1, StatOriginal);
                        continue;
                    case ItemType.BitType.AttributeText:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        AttributeText At1 = Get<AttributeText>(Data[Sn]);
                        // A selected attribute text gets StatSelected, while a selected arc, for
                        // example, is still drawn with StatOriginal.
                        DrawAttributeText(At1, TDM.SelectedObjects.ContainsKey(Sn) == true ? StatSelected: StatOriginal);
                        continue;
                    case ItemType.BitType.BusItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Bus B1 = Get<Bus>(Data[Sn]);
                        DrawBus(B1, StatOriginal);
                        continue;
                    case ItemType.BitType.CircleItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Circle C1 = Get<Circle>(Data[Sn]);
                        DrawCircle(C1, StatOriginal);
                        continue;
                    case ItemType.BitType.DeviceBlockItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        DeviceBlock DB1 = Get<DeviceBlock>(Data[Sn]);
                        DrawDeviceBlock(DB1, StatOriginal);
                        continue;
                    case ItemType.BitType.DevicePortItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        DevicePort DP1 = Get<DevicePort>(Data[Sn]);
                        DrawDevicePort(DP1, StatOriginal);
                        continue;
                    case ItemType.BitType.ImageItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        // The Renrano.Data prefix is needed because System.Drawing also defines
                        // Image; Rectangle further down is qualified for the same reason.
                        Renrano.Data.Image I1 = Get<Renrano.Data.Image>(Data[Sn]);
                        DrawImage(I1, StatOriginal);
                        continue;
                    case ItemType.BitType.PCBImage:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        PCBImage PI1 = Get<PCBImage>(Data[Sn]);
                        DrawPCBImage(PI1, StatOriginal);
                        continue;
                    case ItemType.BitType.CheckBox:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        CheckBox CHB1 = Get<CheckBox>(Data[Sn]);
                        DrawCheckBox(CHB1, StatOriginal);
                        continue;
                    case ItemType.BitType.RadioButton:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        RadioButton RB1 = Get<RadioButton>(Data[Sn]);
                        DrawRadioButton(RB1, StatOriginal);
                        continue;
                    case ItemType.BitType.JunctionItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Junction J1 = Get<Junction>(Data[Sn]);
                        DrawJunction(J1, StatOriginal);
                        continue;
                    case ItemType.BitType.LabelItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Label L1 = Get<Label>(Data[Sn]);
                        DrawLabel(L1, StatOriginal);
                        continue;
                    case ItemType.BitType.LineItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Line L2 = Get<Line>(Data[Sn]);
                        DrawLine(L2, StatOriginal);
                        continue;
                    case ItemType.BitType.NoteItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Note N1 = Get<Note>(Data[Sn]);
                        DrawNote(N1, StatOriginal);
                        continue;
                    case ItemType.BitType.ArrowItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Arrow AR1 = Get<Arrow>(Data[Sn]);
                        DrawArrow(AR1, StatOriginal);
                        continue;
                    case ItemType.BitType.FreeLineItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        FreeLine FL1 = Get<FreeLine>(Data[Sn]);
                        DrawFreeLine(FL1, StatOriginal);
                        continue;
                    case ItemType.BitType.PinItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Pin P1 = Get<Pin>(Data[Sn]);
                        DrawPin(P1, TDM.SelectedObjects.ContainsKey(Sn) == true ? StatSelected : StatOriginal);
                        continue;
                    case ItemType.BitType.PinPointItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        PinPoint PP1 = Get<PinPoint>(Data[Sn]);
                        // A connected pin point is hidden only when it has a parent object whose
                        // SharedIsNoneCheckConnection is false. A pin point with no parent, or one
                        // whose parent has that flag set, is drawn whether it is connected or not.
                        AbstractData AD1 = PP1.GetParentObject();
                        if ((AD1 != null) && (AD1.SharedIsNoneCheckConnection == false) && PP1.IsConnected == true)
                        {
                            continue;
                        }
                        DrawPinPoint(PP1, StatOriginal);
                        continue;
                    case ItemType.BitType.PolygonItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Polygon PO1 = Get<Polygon>(Data[Sn]);
                        DrawPolygon(PO1, StatOriginal);
                        continue;
                    case ItemType.BitType.PortPinItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        PortPin PPI1 = Get<PortPin>(Data[Sn]);
                        DrawPortPin(PPI1, TDM.SelectedObjects.ContainsKey(Sn) == true ? StatSelected : StatOriginal);
                        continue;
                    case ItemType.BitType.PowerPinItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        PowerPin PW1 = Get<PowerPin>(Data[Sn]);
                        DrawPowerPin(PW1, TDM.SelectedObjects.ContainsKey(Sn) == true ? StatSelected : StatOriginal);
                        continue;
                    case ItemType.BitType.RectangleItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Renrano.Data.Rectangle RE1 = Get<Renrano.Data.Rectangle>(Data[Sn]);
                        DrawRectangle(RE1, StatOriginal);
                        continue;
                    case ItemType.BitType.SignalWireItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        SignalWire SW1 = Get<SignalWire>(Data[Sn]);
                        DrawSignalWire(SW1, StatOriginal);
                        continue;
                    case ItemType.BitType.SymbolItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Symbol SY1 = Get<Symbol>(Data[Sn]);
                        DrawSymbol(SY1, StatOriginal);
                        continue;
                    case ItemType.BitType.TextItem:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        Text T1 = Get<Text>(Data[Sn]);
                        DrawText(T1, StatOriginal);
                        continue;
                    case ItemType.BitType.ConnectionPoint:
                        if (TDM.Objects.ContainsKey(Sn)) continue;
                        ConnectionPoint CP1 = Get<ConnectionPoint>(Data[Sn]);
                        DrawConnectionPoint(CP1, StatOriginal);
                        continue;
                }
            }
        }
        /// <summary>
        /// Renders one arc, chord or pie onto surface_, or onto tempSurface in the Reverse state.
        /// Invisible objects, and objects whose pin-less area misses the active area, return at
        /// once. CircleType chooses the fill shape, and the object's arc and line segments form the
        /// outline. Both colours are then adjusted for the requested DrawState.
        /// </summary>
        public unsafe void DrawArc(Renrano.Data.Arc obj, DrawState state)
        {
            if (obj.SharedVisible == false) return;
            RectangleLClass R = obj.GetArea(AbstractData.AreaStates.WithOutPin);
            if (!IntersectsActiveAreaClass(R))
                return;

            // Both multipliers are applied exactly as written: pixel sizes are value ×
            // eightBySqrt2 × Scale (also × scaleFactor for thickness), rounded by adding 0.5, and
            // angles are the stored angle × tmpActualDegree.
            double eightBySqrt2 = 1e-9;
            double tmpActualDegree = 1e-9;

            double tmpScreenResolution = Scale;
            Point p0 = Point_(obj.CenterX, obj.CenterY);
            var L = obj.LineType;
            string filledType = obj.FilledType;
            string circleType = obj.CircleType;

            uint Color = GetLineColor(obj);
            uint betColor = GetFilledColor(obj);
            Color = colorFilterEnabled == true ? environment.ColorFilter.GetFilterdColor(obj, Color) : Color;
            // For example, with Scale 2, Thickness 1e9 and scaleFactor 1, Thick is (int)(1e-9 × 2
            // × 1e9 × 1 + 0.5) = (int)2.5 = 2.
            int Thick = (int)(eightBySqrt2 * tmpScreenResolution * obj.Thickness * scaleFactor + 0.5);
            // Diameter uses the same rounding. Radius is its integer half, so a diameter of 5
            // gives 2.
            int Diameter = (int)(eightBySqrt2 * tmpScreenResolution * obj.Radius * 2.0 + 0.5);
            int Radius = Diameter / 2;
            // thickBig keeps the creation-guide squares in the SecondClick branch at least 3
            // pixels out from their centre, so they stay visible when Thick is 1 or 2.
            int thickBig = Thick < 3 ? 3 : Thick;
            double tmpStartAngle = obj.StartAngle * tmpActualDegree;
            double tmpEndAngle = obj.EndAngle * tmpActualDegree;
            //円弧描画起点と終点が逆転しているときはその場で逆転して描画させます。
            if (obj.IsClockwise)  //clockwise
            {
                // The swapped angles feed only the Chord and Pie fill calls below; the outline
                // comes from GetArcSegments and does not read them.
                double tmp = tmpStartAngle;
                tmpStartAngle = tmpEndAngle;
                tmpEndAngle = tmp;
            }


            // A thickness that rounds to zero is raised to 1. A diameter below one pixel ends the
            // method before anything is drawn.
            if (Thick <= 0) Thick = 1;
            if (Diameter < 1) return;
            DrawingDefinitions.FilledType FillLType = DrawingDefinitions.String2FilledType(filledType);
            // HdcPtr starts on surface_ and is switched to tempSurface only in the Reverse state.
            IntPtr HdcPtr = surface_.Hdc;
            uint* PixelPtr = (uint*)surface_.PtrPixel.ToPointer();

            PixelBuffer();

            int Width = surface_.Size.Width;
            // For closed shapes (any CircleType except Arc) that have a fill and a thickness of at
            // most 100, the outline colour is replaced by the fill colour, so the outline matches
            // the fill. This happens before the DrawState adjustments, which then act on both
            // colours.
            if ((obj.Thickness <= 100) && (obj.FilledType != FilledType.Null.ToString()) && (obj.CircleType != CircleType.Arc.ToString()))
            {
                Color = betColor;
            }

            // Highlight half-blends both colours with highlightColor, the Monochrome states use
            // selectColor, and Reverse XORs both with highlightColor. A state with no case returns
            // without drawing.
            switch (state)
            {
                case DrawState.Highlight_DmS_DialogSelect:
                    Color = Math.HalfBlend(Color, this.highlightColor);
                    betColor = Math.HalfBlend(betColor, this.highlightColor);
                    break;
                case DrawState.Monochrome:
                    Color = selectColor;
                    betColor = selectColor;
                    break;
                case DrawState.Monochrome_Fill:
                    Color = selectColor;
                    betColor = selectColor;
                    // Monochrome_Fill leaves an unfilled arc unfilled and turns any other fill
                    // into a DiagCross hatch.
                    if (FillLType != DrawingDefinitions.FilledType.Null)
                    {
                        FillLType = DrawingDefinitions.FilledType.DiagCross;
                    }
                    break;
                case DrawState.Monochrome_Halfbrend:
                    Color = selectColor;
                    betColor = Math.HalfBlend(betColor, this.highlightColor);
                    break;
                case DrawState.Reverse:
                    Color ^= this.highlightColor;
                    betColor ^= this.highlightColor;
                    PixelPtr = (uint*)tempSurface.PtrPixel.ToPointer();
                    HdcPtr = tempSurface.Hdc;
                    // Guides appear only while CREATE_ARC or CREATE_ARC3 is the current command;
                    // for any other command, Reverse just draws the arc on tempSurface.
                    if ((Renrano.Type.DetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType)) || (Renrano.Type.DetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType)))
                    {
                        System.Drawing.Point pt1 = cursor_;
                        switch (dataCore.DocConfig.CreatingMode)
                        {
                            // After the first click, a small filled square marks
                            // CircleFirstClickPoint (pt2 ±2 pixels), and a dotted line runs from
                            // it to the cursor. For CREATE_ARC3 the method returns here, so only
                            // the guide shows until the second click; CREATE_ARC goes on to draw
                            // the arc itself.
                            case CreatingMode.FirstClick:
                                Point pt2 = Point_(dataCore.DocConfig.CircleFirstClickPoint.X, dataCore.DocConfig.CircleFirstClickPoint.Y);
                                switch (drawMode)
                                {
                                    case RenderMode.Color:
                                    case RenderMode.Bitmap:
                                        // A solid pen of width 1 and a solid brush in the adjusted
                                        // colour, both mapped through ToColorScale, are selected
                                        // into the DC before Rectangle fills the marker.
                                        Gdi32PenSource pp = Gdi32PenSource.GetPool
                                            (1, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Solid);
                                        Gdi32BrushSource bp = Gdi32BrushSource.GetPool
                                            (DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.FilledType.Fill);
                                        pp.SelectObjectCached(HdcPtr);
                                        bp.SelectObjectCached(HdcPtr);
                                        Renrano.Win32.GDI32.Rectangle(HdcPtr, pt2.x - 2, pt2.y - 2, pt2.x + 2, pt2.y + 2);
                                        pp = Gdi32PenSource.GetPool
                                              (1, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Dot);
                                        pp.DrawLine(HdcPtr, pt2.x, pt2.y, pt1.X, pt1.Y);
                                        break;
                                }
                                if (Renrano.Type.DetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType))
                                {
                                    return;
                                }
                                break;
                            // After the second click, pt3 and pt4 are the two marked points. For
                            // CREATE_ARC they are the arc's end-angle point and the second click;
                            // for CREATE_ARC3 they are the first and second clicks. Each point
                            // gets a square reaching thickBig pixels to each side, and dotted
                            // lines join both points to the centre p0.
                            case CreatingMode.SecondClick:
                                var temp = obj.GetEndAnglePoint();
                                var pt3 = new Point();
                                var pt4 = new Point();
                                if (Renrano.Type.DetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType))
                                {
                                    pt3 = Point_(temp.X, temp.Y);
                                    pt4 = Point_(dataCore.DocConfig.CircleSecondClickPoint.X, dataCore.DocConfig.CircleSecondClickPoint.Y);
                                }
                                else if (Renrano.Type.DetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType))
                                {
                                    pt3 = Point_(dataCore.DocConfig.CircleFirstClickPoint.X, dataCore.DocConfig.CircleFirstClickPoint.Y);
                                    pt4 = Point_(dataCore.DocConfig.CircleSecondClickPoint.X, dataCore.DocConfig.CircleSecondClickPoint.Y);
                                }
                                switch (drawMode)
                                {
                                    case RenderMode.Color:
                                    case RenderMode.Bitmap:
                                        Gdi32PenSource pp = Gdi32PenSource.GetPool
                                            (0, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Solid);
                                        Gdi32BrushSource bp = Gdi32BrushSource.GetPool
                                            (DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.FilledType.Fill);
                                        pp.SelectObjectCached(HdcPtr);
                                        bp.SelectObjectCached(HdcPtr);
                                        Renrano.Win32.GDI32.Rectangle(HdcPtr, pt3.x - thickBig, pt3.y - thickBig, pt3.x + thickBig, pt3.y + thickBig);
                                        Renrano.Win32.GDI32.Rectangle(HdcPtr, pt4.x - thickBig, pt4.y - thickBig, pt4.x + thickBig, pt4.y + thickBig);
                                        pp = Gdi32PenSource.GetPool
                                            (1, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Dot);
                                        pp.DrawLine(HdcPtr, p0.x, p0.y, pt3.x, pt3.y);
                                        pp.DrawLine(HdcPtr, pt4.x, pt4.y, p0.x, p0.y);
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                case DrawState.Deseletable:
                    // Deseletable draws only objects that the schematic select filter accepts. It
                    // paints outline and fill in FilterdColor(obj.ID), widens the pen and turns
                    // any hatch into a solid fill; AddPic then runs at the end of the method.
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                    Color = betColor = FilterdColor(obj.ID);
                    // For example, with Thick 2, a scaled selectThickness of 5 and widthOffset 2,
                    // Thick becomes max(2, 5) + 2 = 7.
                    Thick = System.Math.Max(Thick, (int)(eightBySqrt2 * Scale * selectThickness * scaleFactor + 0.5));
                    Thick += widthOffset;
                    if (FillLType != DrawingDefinitions.FilledType.Null) FillLType = DrawingDefinitions.FilledType.Fill;
                    break;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }
            // The segments are fetched for every state that reaches this point, but only the Color
            // and Bitmap render modes draw them.
            DrawingObjectBuilder.ArcSegment[] arc = obj.GetArcSegments();
            DrawingObjectBuilder.LineSegment[] segment = obj.GetLineSegments();

            switch (drawMode)
            {
                case RenderMode.Color:
                case RenderMode.Bitmap:
                    {
                        // ArcPt1 and ArcPt2 are the corners of the circle's bounding square in
                        // screen coordinates, which is the box Chord and Pie take.
                        Point ArcPt1 = Point_(obj.CenterX - obj.Radius, obj.CenterY - obj.Radius);
                        Point ArcPt2 = Point_(obj.CenterX + obj.Radius, obj.CenterY + obj.Radius);
                        // No fill is drawn at all in the monochrome colour scale. The null pen of
                        // width 0 makes Chord and Pie paint only the interior; the outline is
                        // drawn afterwards with trp.
                        if (colorScale != ColorScaleType.Monochrome)
                        {
                            Gdi32PenSource pp = Gdi32PenSource.GetPool
                                (0, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Null);
                            Gdi32BrushSource bp = Gdi32BrushSource.GetPool
                                (DrawingDefinitions.ToColorScale(betColor, colorScale), FillLType);
                            pp.SelectObjectCached(HdcPtr);
                            // On screen, the brush origin is set to the arc centre so that hatch
                            // patterns line up with the object; when printing, the origin is left
                            // unchanged.
                            if (isPrinting == false)
                            {
                                bp.SelectObjectCached(HdcPtr, p0.x, p0.y);
                            }
                            else
                            {
                                bp.SelectObjectCachedNotSetBrushOrg(HdcPtr);
                            }

                            // An "Arc" type has no interior to fill, "Code" gives a chord, "Pai"
                            // gives a pie wedge, and any other string fills nothing.
                            if (circleType.Equals("Arc"))
                            {
                            }
                            else if (circleType.Equals("Code"))
                            {
                                // GDI takes the start and end as radial points. Scaling the unit
                                // cosine and sine by int.MaxValue puts each point far out along
                                // its angle's direction, so the line from the centre follows the
                                // angle. Sine takes the negated angle because screen y grows
                                // downward.
                                Renrano.Win32.GDI32.Chord
                                    (HdcPtr, ArcPt1.x, ArcPt1.y, ArcPt2.x, ArcPt2.y,
                                        (int)(System.Math.Cos(UnitConverterD.Degree2Radian(tmpStartAngle)) * int.MaxValue),
                                        (int)(System.Math.Sin(UnitConverterD.Degree2Radian(-tmpStartAngle)) * int.MaxValue),
                                        (int)(System.Math.Cos(UnitConverterD.Degree2Radian(tmpEndAngle)) * int.MaxValue),
                                        (int)(System.Math.Sin(UnitConverterD.Degree2Radian(-tmpEndAngle)) * int.MaxValue)
                                    );
                            }
                            else if (circleType.Equals("Pai"))
                            {
                                Renrano.Win32.GDI32.Pie
                                    (HdcPtr, ArcPt1.x, ArcPt1.y, ArcPt2.x, ArcPt2.y,
                                        (int)(System.Math.Cos(UnitConverterD.Degree2Radian(tmpStartAngle)) * int.MaxValue),
                                        (int)(System.Math.Sin(UnitConverterD.Degree2Radian(-tmpStartAngle)) * int.MaxValue),
                                        (int)(System.Math.Cos(UnitConverterD.Degree2Radian(tmpEndAngle)) * int.MaxValue),
                                        (int)(System.Math.Sin(UnitConverterD.Degree2Radian(-tmpEndAngle)) * int.MaxValue)
                                    );
                            }
                        }

                        Gdi32PenSource trp;
                        // Dashed or dotted styles are used only when SharedThickness is at most
                        // 100; a thicker line or a solid line type always gets a solid pen of
                        // width Thick.
                        if ((obj.SharedThickness <= 100) && (obj.SharedLineType != LineType.Solid))
                        {
                            trp = Gdi32PenSource.GetPool
                                (Thick, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                        }
                        else
                        {
                            trp = Gdi32PenSource.GetPool
                                    (Thick, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Solid);
                        }
                        trp.SelectObjectCached(HdcPtr);

                        Point ptTmp1 = Point_(obj.CenterX, obj.CenterY);
                        // Radian is the radius in pixels, Du2Mm(Radius) × Scale, and it is passed
                        // to every arc segment call around ptTmp1.
                        double Radian = UnitConverterD.Du2Mm(obj.Radius) * tmpScreenResolution;
                        for (int i = 0; i < arc.Length; i++)
                        {
                            var gn = arc[i];
                            double startRadian = UnitConverterD.Degree2Radian(gn.StartAngle);
                            double endRadian = UnitConverterD.Degree2Radian(gn.EndAngle);
                            // Bitmap mode, or the UseHighQualityArc_withSchematic debug setting
                            // being off, selects ArcLowQuality. Only Color mode with that setting
                            // on uses ArcFeelingLucky, and both calls get the same arguments.
                            if(drawMode==RenderMode.Bitmap || (Renrano.Utility.Debug.Setting.UseHighQualityArc_withSchematic==false))
                            {
                                Renrano.Win32.GDI32.ArcLowQuality(HdcPtr, ptTmp1.x, ptTmp1.y, Radian, startRadian, endRadian, false);
                            }
                            else
                            {
                                Renrano.Win32.GDI32.ArcFeelingLucky(HdcPtr, ptTmp1.x, ptTmp1.y, Radian, startRadian, endRadian, false);
                            }
                        }
                        // Line segments are drawn after the arcs with the same selected pen, and
                        // each endpoint is converted through Point_.
                        for (int i = 0; i < segment.Length; i++)
                        {
                            var gn = segment[i];
                            Point ptTmpLs = Point_(gn.P1.X, gn.P1.Y);
                            Point ptTmpLe = Point_(gn.P2.X, gn.P2.Y);
                            trp.DrawLine(HdcPtr, ptTmpLs.x, ptTmpLs.y, ptTmpLe.x, ptTmpLe.y);
                        }
                    }
                    break;
            }

            // AddPic runs once Deseletable drawing is finished, even when drawMode matched no
            // render case.
            if (state == DrawState.Deseletable)
            {
                AddPic();
            }
        }        
        /// <summary>
        /// Always draws in the Reverse state; the state argument is not passed on.
        /// </summary>
        public void TempDrawArc(Arc obj, DrawState state)
        {
            DrawArc(obj, DrawState.Reverse);
        }
        /// <summary>
        /// Renders an arrow as the line segments from GetLineSegments, after the same visibility
        /// and active-area culling as DrawArc. Color mode writes pixels straight into surface_ (or
        /// tempSurface for Reverse) through RasterPrimitives, clipped to the rectangle that
        /// PixelBuffer returns; Bitmap mode draws with a GDI pen.
        /// </summary>
        public unsafe void DrawArrow(Arrow obj, DrawState state)
        {
            if (obj.SharedVisible == false) return;
            RectangleLClass R = obj.GetArea(AbstractData.AreaStates.WithOutPin);
            if (!IntersectsActiveAreaClass(R))
                return;

            double eightBySqrt2 = 1e-9;

            double tmpScreenResolution = Scale;
            Point p0 = Point_(obj.StartX, obj.StartY);
            Point p1 = Point_(obj.EndX, obj.EndY);
            var L = obj.Type;
            uint Color = obj.Color;
            // A default-coloured arrow takes MemoColor when HasPortPinColors is false and
            // ActiveFrameColor when it is true. The flag is then set to true, so the next
            // default-coloured arrow drawn gets ActiveFrameColor.
            if (obj.Color.IsDefaultColor())
            {
                if(HasPortPinColors==false)
                {
                    Color = environment.Colors.MemoColor;
                }
                else
                {
                    Color = ActiveFrameColor;
                }
                HasPortPinColors = true;
            }
            Color = colorFilterEnabled == true ? environment.ColorFilter.GetFilterdColor(obj, Color) : Color;
            // Uses the same thickness formula as DrawArc, clamped to at least 1 pixel.
            int Thick = (int)(eightBySqrt2 * tmpScreenResolution * obj.Thickness * scaleFactor + 0.5);
            if (Thick <= 0) Thick = 1;
            IntPtr HdcPtr = surface_.Hdc;
            uint* PixelPtr = (uint*)surface_.PtrPixel.ToPointer();

            // Rec is the clip rectangle passed to every RasterPrimitives call below.
            LPRECT Rec = PixelBuffer();

            int Width = surface_.Size.Width;

            switch (state)
            {
                case DrawState.Highlight_DmS_DialogSelect:
                    Color = Math.HalfBlend(Color, this.highlightColor);
                    break;
                case DrawState.Monochrome:
                case DrawState.Monochrome_Fill:
                    Color = selectColor;
                    break;
                // Here selectColor is half-blended with highlightColor; in DrawArc the outline
                // stays plain selectColor in this state.
                case DrawState.Monochrome_Halfbrend:
                    Color = selectColor;
                    Color = Math.HalfBlend(Color, this.highlightColor);
                    break;
                case DrawState.Reverse:
                    Color ^= this.highlightColor;
                    PixelPtr = (uint*)tempSurface.PtrPixel.ToPointer();
                    HdcPtr = tempSurface.Hdc;
                    break;
                // Deseletable draws one straight line from start to end in FilterdColor(obj.ID)
                // instead of the segment list. It then calls AddPic and returns, so the normal
                // drawing below is skipped.
                case DrawState.Deseletable:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                    Thick = System.Math.Max(Thick, (int)(eightBySqrt2 * tmpScreenResolution * selectThickness * scaleFactor + 0.5));
                    Thick += widthOffset;
                    switch (drawMode)
                    {
                        case RenderMode.Color:
                            // Color mode uses the pixel primitive and Bitmap mode a solid GDI pen
                            // of the same width; any other drawMode draws nothing here but still
                            // reaches AddPic.
                            RasterPrimitives.DrawThickLine
                                (PixelPtr, Width, Rec.left, Rec.top, Rec.right, Rec.bottom, p0.x, p0.y, p1.x, p1.y, FilterdColor(obj.ID), Thick);
                            break;
                        case RenderMode.Bitmap:
                            Gdi32PenSource trp = Gdi32PenSource.GetPool
                                (Thick, FilterdColor(obj.ID), DrawingDefinitions.LineType.Solid);
                            trp.DrawLine(HdcPtr, p0.x, p0.y, p1.x, p1.y);
                            break;
                    }
                    AddPic();
                    return;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }
            // Every other accepted state draws all segments. Styled lines are used only at
            // SharedThickness of at most 100 with a non-solid type, and the styled primitive is
            // not given Thick.
            var resultL = obj.GetLineSegments();
            switch (drawMode)
            {
                case RenderMode.Color:
                    // In Color mode, Color goes to RasterPrimitives without passing through
                    // ToColorScale; Bitmap mode maps it through ToColorScale.
                    for (int i = 0; i < resultL.Length; i++)
                    {
                        var gn = resultL[i];
                        Point ptTmpLs = Point_(gn.P1.X, gn.P1.Y);
                        Point ptTmpLe = Point_(gn.P2.X, gn.P2.Y);
                        if ((obj.SharedThickness <= 100) && (obj.SharedLineType != LineType.Solid))
                        {
                            RasterPrimitives.DrawStyledLine(PixelPtr, Width, Rec.left, Rec.top, Rec.right, Rec.bottom, ptTmpLs.x, ptTmpLs.y, ptTmpLe.x, ptTmpLe.y, Color, DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                        }
                        else
                        {

                            RasterPrimitives.DrawThickLine(PixelPtr, Width, Rec.left, Rec.top, Rec.right, Rec.bottom, ptTmpLs.x, ptTmpLs.y, ptTmpLe.x, ptTmpLe.y, Color, Thick);
                        }
                    }
                    break;
                case RenderMode.Bitmap:
                    Gdi32PenSource trp;
                    if ((obj.SharedThickness <= 100) && (obj.SharedLineType != LineType.Solid))
                    {
                        trp = Gdi32PenSource.GetPool
                            (Thick, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                    }
                    else
                    {
                        trp = Gdi32PenSource.GetPool
                                (Thick, DrawingDefinitions.ToColorScale(Color, colorScale), DrawingDefinitions.LineType.Solid);
                    }
                    // The pen is selected once and reused for every segment.
                    trp.SelectObjectCached(HdcPtr);
                    for (int i = 0; i < resultL.Length; i++)
                    {
                        var gn = resultL[i];
                        Point ptTmpLs = Point_(gn.P1.X, gn.P1.Y);
                        Point ptTmpLe = Point_(gn.P2.X, gn.P2.Y);
                        trp.DrawLine(HdcPtr, ptTmpLs.x, ptTmpLs.y, ptTmpLe.x, ptTmpLe.y);
                    }
                    break;
            }
        }
        /// <summary>
        /// Always passes Reverse, whatever state is given.
        /// </summary>
        public void TempDrawArrow(Arrow obj, DrawState state)
        {
            DrawArrow(obj, DrawState.Reverse);
        }
        /// <summary>
        /// Draws an error or warning icon for an arrow mark. The state argument is not read, there
        /// is no visibility check, and only Color mode draws; other modes return after the culling
        /// test.
        /// </summary>
        public unsafe void DrawArrowMark(ArrowMark obj, DrawState state)
        {
            RectangleL R = obj.GetArea(AbstractData.AreaStates.WithOutPin);

            LPRECT lpRect = PixelBuffer();

            Point pt = Point_(R.X, R.Y);

            // Culling uses a fixed 30×30 pixel box whose bottom-left corner is the area's screen
            // point. For example, a point at (100, 200) tests the box from (100, 170) to (130,
            // 200) against the PixelBuffer clip rectangle.
            System.Drawing.Rectangle printableRange = new System.Drawing.Rectangle(pt.x, pt.y - 30, 30, 30);
            System.Drawing.Rectangle lpRectConvert = DrawingDefinitions.ToDrawing(lpRect);
            if (lpRectConvert.IntersectsWith(printableRange) == false)
            {
                return;
            }

            // The icon is anchored at PointX/PointY, not at the area corner used for culling.
            Point pt1 = Point_(obj.PointX, obj.PointY);
            IntPtr HdcPtr = surface_.Hdc;
            uint* PixelPtr = (uint*)surface_.PtrPixel.ToPointer();
            int Width = surface_.Size.Width;

            Renrano.Utility.Const.Resources.DrawingImages id = Renrano.Utility.Const.Resources.DrawingImages.SoldafenNone;

            // The DRC and SOLDAFEN names map onto the same two icons; any other type keeps SoldafenNone.
            switch (obj.ArrowType)
            {
                case "DrcDistanceError":
                case "SoldafenError":
                    id = Renrano.Utility.Const.Resources.DrawingImages.SoldafenError;
                    break;
                case "DrcDistanceWarning":
                case "SoldafenWarning":
                    id = Renrano.Utility.Const.Resources.DrawingImages.SoldafenWarning;
                    break;
                default:
                    break;
            }
            switch (drawMode)
            {
                case RenderMode.Color:
                    break;
                default:
                    return;
            }
            System.Drawing.Color[,] pixels = Renrano.Utility.Const.Resources.GetDrawingPixels(id);
            // The icon's top-left pixel goes 16 pixels left of and 39 above the anchor, so an
            // anchor at (100, 200) starts at (84, 161); lpRect's bounds are passed along with it.
            AsmDrawImage.DrawPixels
                (PixelPtr, Width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                    pt1.x - 16, pt1.y - 39, pixels
                );
        }
        /// <summary>
        /// Forwards with Reverse, although DrawArrowMark does not read its state.
        /// </summary>
        public void TempDrawArrowMark(ArrowMark obj, DrawState state)
        {
            DrawArrowMark(obj, DrawState.Reverse);
        }
    }
}
