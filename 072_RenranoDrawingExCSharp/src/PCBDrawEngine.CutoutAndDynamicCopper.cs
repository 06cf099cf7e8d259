/*
 * Draws PCB cutouts and dynamic copper outlines onto the engine's drawing surfaces. Each draw
 * method first filters on visibility and state. It then picks a colour, pen width and target
 * surface from the cleaned draw state, and walks the path vertexes. Straight edges are written as
 * thick lines into the surface's pixel buffer, while arcs and circles go through GDI on that
 * surface's device context. In pick states the colour is the object's ID and the target is the
 * pick surface, so each pixel there carries an ID; inner outlines or thermal lines follow the main
 * shape in some states.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;

namespace Renrano.Drawing.Ex.CSharp
{
public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
{
   /// <inheritdoc />
   public unsafe void DrawCutout(Cutout obj, DrawState draw_state)
   {
      // Nothing is drawn when the object is hidden, when a static copper owns it, or when cutouts
      // are switched off in the drawing settings.
      if (!obj.IsVisible(this))
         return;
      // If obj owner is copper, no draw.
      if (obj.ParentData is StaticCopper)
         return;
      if (!drawingSetting.VisibleCutout)
         return;

      System.Drawing.RectangleLClass bound = obj.GetArea(AbstractData.AreaStates.Draw);

      // Half the draw-area width and height; a cutout is skipped when either half is not larger
      // than auxiliaryLongA. For example, a width of 9 shifts to 4.
      long semanticW = bound.Width >> 1;
      long semanticH = bound.Height >> 1;

      if (semanticW <= auxiliaryLongA || semanticH <= auxiliaryLongA)
         return;

      int count = obj.SharedPathVertexes.Count;
      uint color_value, mistValue;
      // The colour filter, when on, replaces baseColor per object; the state switch below may
      // blend or replace the result again.
      color_value = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
      mistValue = color_value;
      int penwidth = 1;
      nint hdc = drawSurface.Hdc;
      // Line segments go straight into this pixel buffer, while arcs and circles go through hdc.
      // Every state below that retargets one also retargets the other, so both always hit the same
      // surface.
      uint* pixel = (uint*)drawSurface.PtrPixel.ToPointer();
      LPRECTClass uPtrRect = GetClippingRect();
      int picWidth = drawSurface.Size.Width;
      var filled_enum = DrawingDefinitions.String2FilledType("Null");
      var LtypeT_enum = DrawingDefinitions.LineType.Solid;

      // Set only in the Inverting state; an open path leaves out the closing edge of the outline.
      bool openPath = false;
      DrawState cleaning_state = draw_state.CleaningState();
      int n;

      // The switch uses the state with its modifier bits cleaned. Any state not listed returns
      // without drawing anything.
      switch (cleaning_state)
      {
         case DrawState.SelectedCopper:
            color_value = Math.HalfBlend(color_value, blendColor);
            mistValue = Math.HalfBlend(mistValue, blendColor);
            break;
         case DrawState.MeasurePreview:
            color_value = fillColor;
            mistValue = fillColor;
            break;
         case DrawState.CommandPreview:
            color_value = fillColor;
            mistValue = fillColor;
            if (filled_enum != DrawingDefinitions.FilledType.Null)
               filled_enum = DrawingDefinitions.FilledType.DiagCross;
            break;
         case DrawState.SelectOncommandPreview:
            color_value = fillColor;
            mistValue = Math.HalfBlend(mistValue, blendColor);
            break;
         case DrawState.Inverting:
            // The path counts as open while the running command's bit type is Arc, HardLine or
            // HardLine90An.
            openPath = ((dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.Arc) ||
            (dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.HardLine)) ||
            (dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.HardLine90An);
            if (openPath)
               color_value = ~blendColor;
            // For an open path, ~blendColor XOR blendColor sets every bit, giving 0xFFFFFFFF.
            // Otherwise the filtered colour is XORed with blendColor, and drawing moves to
            // overlaySurface2.
            color_value ^= blendColor;
            mistValue ^= blendColor;
            hdc = overlaySurface2.Hdc;
            pixel = (uint*)overlaySurface2.PtrPixel.ToPointer();
            break;
         case DrawState.Pick:
         case DrawState.PickOutline:
         case DrawState.PickInner:
            // Objects on a layer that cannot be selected are left off the pick surface entirely.
            if (!GetEnvironment().LayerSetting.CanSelect(obj))
               return;
            // When the selection filter rejects the cutout, only its inner objects are drawn, with
            // a plain Pick turned into PickInner. They stay pickable while the cutout itself does
            // not.
            if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
            {
               var innerState = draw_state;
               if (draw_state.CleaningState() == DrawState.Pick)
                  innerState = DrawState.PickInner;
               if (obj.SharedInnerObjects != null)
                  DrawInnerObjects(obj.SharedInnerObjects, innerState);
               return;
            }
            pixel = (uint*)PicSurface.PtrPixel.ToPointer();
            hdc = this.PicSurface.Hdc;
            // The object ID becomes the colour, cast unchecked, so a negative ID wraps; for
            // example, -1 gives 0xFFFFFFFF.
            color_value = mistValue = unchecked((uint)obj.ID);
            if (LtypeT_enum != DrawingDefinitions.LineType.Solid)
            {
               penwidth = lineWidth + 1;
               LtypeT_enum = DrawingDefinitions.LineType.Solid;
            }
            // penwidth is still 1 here, so pick outlines are lineWidth + 1 pixels wide; for
            // example, lineWidth 2 gives 3.
            if (penwidth <= 2)
               penwidth += lineWidth;
            if (filled_enum != DrawingDefinitions.FilledType.Null)
               filled_enum = DrawingDefinitions.FilledType.Fill;
            break;
         // Reverse combined with a preview uses the fill colour, the same as the plain preview
         // states.
         case DrawState.Reverse | DrawState.MeasurePreview:
         case DrawState.Reverse | DrawState.CommandPreview:
            color_value = fillColor;
            mistValue = fillColor;
            break;
         case DrawState.Normal:
         case DrawState.Reverse:
            break;
         default:
            return;
      }

      // This runs after the state switch. The target of an outline edit or copper split therefore
      // shows the fill colour whatever the state chose, outside the pick states.
      if (cleaning_state != DrawState.Pick && cleaning_state != DrawState.PickOutline && cleaning_state != DrawState.PickInner)
         color_value = ResolveVoidColor(obj.ID, color_value);
      var flipX = GetActiveFlipX();
      var flipY = GetActiveFlipY();

      switch (renderMode)
      {
         case RenderMode.Adaptive:
            // Simple mode draws no outline, but AddPic and the inner-object pass below still run.
            if ((LtypeT_enum == DrawingDefinitions.LineType.Solid) && (obj.PathVertexes.Count > 0))
            {
               // GDI arcs and the ellipse stroke with this selected pen, while thick line segments
               // use penwidth and color_value directly.
               Gdi32PenSource.GetPool(penwidth, DrawingDefinitions.ToColorScale(color_value, colorScale), LtypeT_enum).SelectObjectCached(hdc);
               if (obj.IsCircle())
               {
                  // Circle: the bounding box is the first vertex's centre plus or minus its
                  // radius. centerX/centerY hold the left/top screen edges, and diameter/diameter2
                  // hold the right/bottom edges.
                  var rightAngledTriangle = obj.SharedPathVertexes[0];
                  var centerX = ToScreenX(rightAngledTriangle.SharedPointX - rightAngledTriangle.SharedRadius);
                  var centerY = ToScreenY(rightAngledTriangle.SharedPointY - rightAngledTriangle.SharedRadius);
                  var diameter = ToScreenX(rightAngledTriangle.SharedPointX + rightAngledTriangle.SharedRadius);
                  var diameter2 = ToScreenY(rightAngledTriangle.SharedPointY + rightAngledTriangle.SharedRadius);
                  var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(mistValue, colorScale), filled_enum);
                  // The brush origin is set at the box's top-left corner unless skipBrushOrigin is
                  // on.
                  if(!skipBrushOrigin)
                     brush.SelectObjectCached(hdc, centerX, centerY);
                  else
                     brush.SelectObjectCachedNotSetBrushOrg(hdc);
                  GDI32.Ellipse(hdc, centerX, centerY, diameter, diameter2);
               }
               else
               {
                  int startFromX = 0, startFromY = 0, bIsStartPoint = 1;

                  // The loop runs count2 + 1 times, and index count wraps to vertex 0 to close the
                  // shape. With 4 vertices closed, n = 0..4 draws 0→1, 1→2, 2→3, 3→0; an open path
                  // stops at n = 3 without the last edge.
                  int count2 = openPath ? (count - 1) : count;
                  n = 0;
                  while (n <= count2)
                  {
                     AbstractPathVertex vertex;
                     if(n >= count)
                        vertex = obj.PathVertexes[0];
                     else 
                        vertex = obj.PathVertexes[n];
                     if(vertex is LinePathVertex)
                     {                        
                        var newP = vertex as LinePathVertex;
                        var pX = ToScreenX(newP.X);
                        var pY = ToScreenY(newP.Y);
                        // The count > 1 check means a lone line vertex draws nothing.
                        if (bIsStartPoint == 0 && count > 1)
                        {
                           RasterPrimitives.DrawThickLine(pixel, picWidth, uPtrRect.left, uPtrRect.top, uPtrRect.right, uPtrRect.bottom, startFromX, startFromY, pX, pY, color_value, penwidth);
                        }
                        startFromX = pX;
                        startFromY = pY;
                     }
                     else
                     {
                        var newP = vertex as ArcPathVertex;
                        var pX = ToScreenX(newP.StartPointX);
                        var pY = ToScreenY(newP.StartPointY);
                        // For an arc vertex, a line first joins the previous point to the arc's
                        // start. The arc is then drawn through GDI, and its end point becomes the
                        // start of the next segment.
                        if(bIsStartPoint == 0)
                        {
                           RasterPrimitives.DrawThickLine(pixel, picWidth, uPtrRect.left, uPtrRect.top, uPtrRect.right, uPtrRect.bottom, startFromX, startFromY, pX, pY, color_value, penwidth);
                        }
                        startFromX = pX;
                        startFromY = pY;
                        int pCenterX = ToScreenX(newP.CenterX);
                        int pCenterY= ToScreenY(newP.CenterY);
                        // Adding 0.5 rounds the scaled radius to the nearest pixel when GDI uses
                        // it.
                        double radius = ToScaledLength(newP.Radius) + 0.5;
                        double startAngle = UnitConverterD.Du2Radian(newP.SharedStartAngle);
                        double endAngle = UnitConverterD.Du2Radian(newP.SharedEndAngle);
                        bool isClockwise = newP.IsClockwise;
                        // The flips adjust the angles and direction so the arc matches the
                        // mirrored screen coordinates from ToScreenX/ToScreenY.
                        if (flipX)
                           Renrano.Utility.Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
                        if (flipY)
                           Renrano.Utility.Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);

                        // The low-quality arc is used whenever the high-quality PCB arc setting is
                        // off.
                        if (renderMode == RenderMode.Simple || Setting.UseHighQualityArc_withPCB == false)
                           GDI32.ArcLowQuality(hdc, pCenterX, pCenterY, radius, startAngle, endAngle, isClockwise);
                        else GDI32.ArcFeelingLucky(hdc, pCenterX, pCenterY, radius, startAngle, endAngle, isClockwise);
                        int pEndX = ToScreenX(newP.EndPointX);
                        int pEndY = ToScreenY(newP.EndPointY);
                        startFromX = pEndX;
                        startFromY = pEndY;
                     }
                     bIsStartPoint = 0;
                     n++;
                  }
               }
               // For an open path outside cutout creation, a 1-pixel line joins the first vertex's
               // start to the last vertex's end.
               if (openPath && (dataCore.CommandManager.CurrentType != PCBDetailCmdExecuteType.CREATE_CUTOUT))
               {
                  int lit_xs = ToScreenX(obj.PathVertexes[0].SharedStartPointX);
                  int lit_ys = ToScreenY(obj.PathVertexes[0].SharedStartPointY);
                  int lit_xe = ToScreenX(obj.PathVertexes[obj.PathVertexes.Count - 1].SharedEndPointX);
                  int lit_ye = ToScreenY(obj.PathVertexes[obj.PathVertexes.Count - 1].SharedEndPointY);
                  Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color_value, colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                  Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color_value, colorScale), DrawingDefinitions.LineType.Solid).DrawLine(hdc, lit_xs, lit_ys, lit_xe, lit_ye);
               }
            }
            break;
         case RenderMode.Simple:
            break;
      }
      // AddPic runs for every state that reaches this point, Simple mode included.
      AddPic();
      // Inner outlines are drawn when the Manual bit is set or draw_state is exactly Inverting or
      // Reverse. Reverse combined with other bits only qualifies through Manual.
      if (((draw_state & DrawState.Manual) != 0) || (draw_state == DrawState.Inverting) || (draw_state == DrawState.Reverse))
      {
         var sub = draw_state;
         if (draw_state.CleaningState() == DrawState.Pick)
            sub = DrawState.PickInner;

         // Inner outlines are drawn too
         if (obj.SharedInnerObjects == null)
            return;
         foreach (var r in obj.SharedInnerObjects.Objects)
            r.Draw(this, obj.SharedLayer, sub);
      }
    }
   /// <inheritdoc />
   public unsafe void DrawDynamicCopper(DynamicCopper obj, DrawState draw_state)
   {
      // An empty path draws neither an outline nor thermal lines.
      if (!obj.PathVertexes.Any())
         return;

      if (ShouldDrawDynamicCopper(obj, draw_state))
      {
         uint color_value = GetDynamicCopperColor(obj, draw_state);
         int penWidth = GetPenWidth(draw_state);
         nint hdc = GetHdc(draw_state);
         uint* pixel = GetPixcelPointer(draw_state);
         // isFlatten is passed on so the outline can drop its closing edge while copper is being
         // created.
         bool isFlatten = (draw_state & FillOnlyFlag) != 0;
         switch (renderMode)
         {
            case RenderMode.Adaptive:
               DrawDynamicCopperOutline(hdc, pixel, obj, penWidth, color_value, isFlatten);
               break;
            case RenderMode.Simple:
               break;
         }
         // A pick draw returns after AddPic, so thermal lines never reach the pick surface. This
         // is the only path here that calls AddPic.
         if (draw_state.CleaningState() == DrawState.Pick)
         {
            AddPic();
            return;
         }
      }
      // Thermal lines depend only on the FilledDrawState bit, so they are drawn even when
      // ShouldDrawDynamicCopper rejected the outline.
      if (!IsThermalDraw(obj, draw_state) || obj.SharedInnerObjects == null)
         return;

      // Draw thermal pad line
      foreach (var r in obj.SharedInnerObjects.ThermalLines)
         r.Draw(this, obj.SharedLayer, draw_state);
   }
   /// <summary>
   /// Returns the fill color when the object is the target of a copper outline edit or copper split command.
   /// </summary>
   /// <param name="id">Object id</param>
   /// <param name="default_color">Color used otherwise</param>
   /// <returns>The fill color or the default color</returns>
   uint ResolveVoidColor(int id, uint default_color)
   {
      var pCDC = dataCore;
      // With no data core there is no current command, so the default colour is returned.
      if (pCDC != null)
      {
         var current = dataCore.CommandManager.CurrentType;

         var objArray = new object[] { PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE, PCBDetailCmdExecuteType.SPLIT_COPPER };
         if (current.EqualsAny(objArray))
         {
            // Only the object whose ID matches CreatingVoidTargetID takes the fill colour; other
            // objects keep default_color.
            if (dataCore.Environment.CreatingVoidTargetID == id)
               return fillColor;
         }
      }
      return default_color;
   }
   unsafe void DrawDynamicCopperOutline(nint hdc, uint* nPtrPixel, DynamicCopper pObj, int penWidth, uint nColorValue, bool isFlatten)
   {
      var flipX = GetActiveFlipX();
      var flipY = GetActiveFlipY();
      LPRECTClass clipRect = GetClippingRect();
      // The row stride is taken from primarySurface's width and applied to whichever pixel buffer
      // the caller passed.
      var size = primarySurface.Size;
      int dib_width = size.Width;
      int vertexCount = pObj.PathVertexes.Count;
      // The colour goes through ResolveVoidColor here for every state, Pick included.
      uint lineColor = ResolveVoidColor(pObj.ID, nColorValue);
      var pool = Gdi32PenSource.GetPool(penWidth, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Solid);
      pool.SelectObjectCached(hdc);
      int prevX = 0;
      int prevY = 0;
      bool isFirst = true;
      IPCBDataCore pCDC = dataCore;
      bool isCreating;
      // A null data core counts as creating. The null-conditional compare below is then false, so
      // skipClosing stays false.
      if(pCDC == null)
         isCreating = true;
      else isCreating = (pCDC.Environment.CreatingMode != CreatingMode.None);
      // The closing edge is skipped only in creating mode, under CREATE_COPPER, and when
      // FillOnlyFlag is set.
      bool skipClosing = isCreating && dataCore?.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER;
      skipClosing &= isFlatten;
      // Same closed walk as the cutout: index vertexCount wraps to vertex 0. With 3 vertices this
      // draws 0→1, 1→2, 2→0, unless skipClosing stops before the last edge.
      for (int i = 0; i <= vertexCount; i++)
      {
         if (skipClosing && (i == vertexCount))
            break;
         var vertex = pObj.PathVertexes[i >= vertexCount ? 0 : i];
         if (vertex is LinePathVertex)
         {
            var item = vertex as LinePathVertex;
            int pointX = ToScreenX(item.X);
            int pointY = ToScreenY(item.Y);
            if (isFirst == false)
            {
               RasterPrimitives.DrawThickLine(nPtrPixel, dib_width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, prevX, prevY,
                  pointX, pointY, lineColor, penWidth);
            }
            prevX = pointX;
            prevY = pointY;
            isFirst = false;
            continue;
         }

         // Any vertex that is not a LinePathVertex is treated as an arc. A line joins it to the
         // previous point, and its end point carries on the chain.
         var arcVertex = vertex as ArcPathVertex;
         int startX = ToScreenX(arcVertex.StartPointX);
         int startY = ToScreenY(arcVertex.StartPointY);
         if (isFirst == false)
         {
            RasterPrimitives.DrawThickLine(nPtrPixel, dib_width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, prevX, prevY,
               startX, startY, lineColor, penWidth);
         }
         prevX = startX;
         prevY = startY;

         int x = ToScreenX(arcVertex.CenterX);
         int y = ToScreenY(arcVertex.CenterY);
         double radius = ToScaledLength(arcVertex.Radius) + 0.5;
         double startAngle = UnitConverterD.Du2Radian(arcVertex.SharedStartAngle);
         double endAngle = UnitConverterD.Du2Radian(arcVertex.SharedEndAngle);
         bool isClockwise = arcVertex.IsClockwise;
         if (flipX)
            Renrano.Utility.Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
         if (flipY)
            Renrano.Utility.Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
         if(renderMode == RenderMode.Simple || Setting.UseHighQualityArc_withPCB == false)
            GDI32.ArcLowQuality(hdc, x, y, radius, startAngle, endAngle, isClockwise);
         else GDI32.ArcFeelingLucky(hdc, x, y, radius, startAngle, endAngle, isClockwise);
         int endX = ToScreenX(arcVertex.EndPointX);
         int endY = ToScreenY(arcVertex.EndPointY);
         prevX = endX;
         prevY = endY;
         isFirst = false;
      }
      return;
   }
   uint GetDynamicCopperColor(DynamicCopper pMyObj, DrawState drawState)
   {
      uint nColor;
      bool bFilterOn = useColorFilter;
      if (!bFilterOn)
      {
         nColor = baseColor;
      }
      else
      {
         // 객체에 대한 색상값 적용
         nColor = GetEnvironment().ColorFilter.GetFilterdColor(pMyObj, baseColor);
      }
      // States not listed keep the filtered or base colour. Inverting XORs with blendColor so that
      // a second draw with the same colour reverses it.
      switch (drawState.CleaningState())
      {
         // 선택된 동선
         case DrawState.SelectedCopper:
            nColor = Math.HalfBlend(nColor, blendColor);
            break;
         // 측정 미리보기 색상
         case DrawState.MeasurePreview:
         // 커맨드 미리보기 색상
         case DrawState.CommandPreview:
            nColor = fillColor;
            break;
         case DrawState.SelectOncommandPreview:
            nColor = Math.HalfBlend(nColor, blendColor);
            break;
         case DrawState.Inverting:
            nColor ^= blendColor;
            break;
         // 선택식 그리기에 의한 ID색상.
         case DrawState.Pick:
            // Pick writes the ID cast unchecked, so the pick surface holds it bit for bit.
            nColor = unchecked((uint)pMyObj.ID);
            break;
         case DrawState.Reverse | DrawState.MeasurePreview:
         case DrawState.Reverse | DrawState.CommandPreview:
            nColor = fillColor;
            break;
      }

      return nColor;
   }

   bool ShouldDrawDynamicCopper(DynamicCopper pMyObj, DrawState drawState)
   {
      var visibleDynamicCopperOutline = drawingSetting.VisibleDynamicCopperOutline;
      // The flag groups are checked in order: outline, selection, fill-only, filled, clip. The
      // first group that is set decides, so a state carrying both outline and selection bits
      // follows the outline rules.
      if ((drawState & OutlineDrawState) != 0)
      {
         // A static copper with inner objects has its outline hidden unless it is a highlight
         // target.
         if (pMyObj.IsStatic
         && pMyObj.InnerObjects.Any()
         && IsHighlightTarget(pMyObj) == false)
         {
            return false;
         }

         if (pMyObj.IsStatic == false)
         {
            ObjectFilter lObjectFilter = useColorFilter ? GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : null;
            // A highlight filter that targets this non-static copper forces the outline on,
            // overriding the hide setting.
            if (lObjectFilter is ObjectHighLightFilter
            && lObjectFilter.IsFilterTarget(pMyObj))
               return true;
            if (pMyObj.IsHideDynamicCopperOutline(visibleDynamicCopperOutline))
               return false;
         }
         return true;
      }
      if ((drawState & SelectionFlag) != 0)
      {
         // Selection rejects objects on non-selectable layers, objects refused by the select
         // filter when it is on, and hidden outlines.
         if (GetEnvironment().LayerSetting.CanSelect(pMyObj) == false)
            return false;
         else if (selectFilterEnabled)
         {
            if (AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore,
                   dataCore.CommandManager.CurrentType, pMyObj) == false)
               return false;
         }
         if (pMyObj.IsHideDynamicCopperOutline(visibleDynamicCopperOutline))
         {
            return false;
         }
         return true;
      }
      if ((drawState & FillOnlyFlag) != 0)
         return true;
      if ((drawState & FilledDrawState) != 0)
         return true;
      if ((drawState & ClipDrawState) != 0)
      {

         // Clip drawing skips static copper with inner objects and copper whose outline is hidden.
         if (pMyObj.IsStatic
         && (pMyObj.InnerObjects.Any()))
            return false;
         else if (pMyObj.IsHideDynamicCopperOutline(visibleDynamicCopperOutline))
            return false;

         return true;
      }
      // No recognised flag means nothing is drawn.
      return false;
   }
   bool IsThermalDraw(DynamicCopper pMyObj, DrawState drawState)
   {
      // Thermal lines are drawn whenever the FilledDrawState bit is set.
      return (drawState & FilledDrawState) != 0;
   }
   int GetPenWidth(DrawState drawState)
   {
      int width = 1;
      // Selection states widen the pen to 5 + lineWidth; for example, lineWidth 2 gives 7. All
      // other states use 1.
      if ((drawState & SelectionFlag) != 0)
         width = 5 + lineWidth;

      return width;
   }
   public nint GetHdc(DrawState state)
   {
      // This must stay in step with GetPixcelPointer so GDI arcs and raster lines land on the same
      // surface. Only a cleaned Pick targets PicSurface; other states fall back to drawSurface.
      switch (state.CleaningState())
      {
         case DrawState.Inverting:
            return overlaySurface2.Hdc;

         case DrawState.Pick:
            return PicSurface.Hdc;

         default:
            return drawSurface.Hdc;
      }
   }
   public unsafe uint* GetPixcelPointer(DrawState state)
   {
      // The surface choice mirrors GetHdc case for case: Inverting uses overlaySurface2, Pick uses
      // PicSurface, and everything else uses drawSurface.
      switch (state.CleaningState())
      {
         case DrawState.Inverting:
            return (uint*)overlaySurface2.PtrPixel.ToPointer();

         case DrawState.Pick:
            return (uint*)PicSurface.PtrPixel.ToPointer();

         default:
            return (uint*)drawSurface.PtrPixel.ToPointer();
      }
   }
}
}
