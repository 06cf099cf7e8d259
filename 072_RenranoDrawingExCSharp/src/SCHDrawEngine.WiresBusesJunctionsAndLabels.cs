/*
 * Renders schematic signal wires, buses, junctions and text labels onto the engine's surface,
 * either by writing pixels through raster primitives or through GDI pens and brushes, depending on
 * drawMode. Each Draw method skips hidden objects and objects whose stroked area misses the active
 * area, picks a base color, adjusts color and target per DrawState, and then draws. In Select
 * state an object is painted in a color derived from its ID and AddPic is called; in Temporary2
 * the color is XORed with highlightColor and drawn on tempSurface. The Temp* wrappers always force
 * Temporary2. The methods share HasPortPinColors and ActiveFrameColor: a wire draw sets the flag,
 * and later bus, junction and label draws take their default colors from it, so the order of calls
 * changes the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Color = System.Drawing.Color;
using ItemType = Renrano.Type.ItemType;
using Pen = System.Drawing.Pen;

namespace Renrano.Drawing.Ex.CSharp
{
	public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Draws a wire from its line segments, with a color and thickness that the project's net
		/// settings can override; in Select state it draws one straight line from start to end
		/// instead of the segments.
		/// </summary>
		public unsafe void DrawSignalWire(SignalWire obj, DrawState state)
		{
			if (!obj.SharedVisible)
			{
				return;
			}

			RectangleLClass area = obj.GetArea(AbstractData.AreaStates.WithStroke);
			if (!IntersectsActiveAreaClass(area))
			{
				return;
			}

			double factor = 1E-09;
			double scale = Scale;
			Point startPoint = DuToScreenPoint(obj.StartX, obj.StartY);
			Point endPoint = DuToScreenPoint(obj.EndX, obj.EndY);
			// Converts the stored thickness to pixels and rounds to nearest by adding 0.5 before
			// truncating: a product of 2.4 gives 2, and 2.6 gives 3. The next line keeps at least
			// one pixel so the wire stays visible when zoomed out.
			int thickness = (int)(factor * scale * (double)obj.Thickness * (double)scaleFactor + 0.5);
			thickness = System.Math.Max(thickness, 1);
			uint color = environment.Colors.SignalWireLineColor;
			// The environment comes from the current data core's parent project when there is one,
			// and otherwise from the data manager.
			ProjectEnvironment projectEnvironment = ((dataCore?.ParentProject == null) ? dataManager.ProjectEnvironments : dataCore.ParentProject.ProjectEnvironment);
			if (projectEnvironment != null)
			{
				string netName = obj.SharedNetName;
				// Without a parent project the raw net name is used as is; otherwise the net
				// calculator maps it to its defined name, which is the key for the color and net
				// lookups below.
				string definedNetName = ((dataCore?.ParentProject == null) ? netName : dataCore.ParentProject.GetNetCalculator(false).ToDefinedNetName(netName));
				// A net color replaces the theme color only when the schematic net-color setting
				// is on and a color is defined for that net.
				if (projectEnvironment.ProjectDesignSetting.VisibleNetColorSch && projectEnvironment.PCBDirection.GetNetColor(definedNetName).HasValue)
				{
					color = projectEnvironment.PCBDirection.GetNetColor(definedNetName).Value;
				}
				// Nets that have an entry in the direction set use the configured bold thickness
				// instead of the wire's own, with the same conversion and rounding.
				if (projectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && projectEnvironment.PCBDirection.GetNet(definedNetName) != null)
				{
					thickness = (int)(factor * scale * (double)projectEnvironment.ProjectDesignSetting.BoldDirectedNetThickness * (double)scaleFactor + 0.5);
				}
			}
			// Stores the resolved color in shared state and sets the flag that DrawBus,
			// DrawJunction and DrawLabel read, so objects drawn after a wire take their default
			// colors from here.
			ActiveFrameColor = color;
			HasPortPinColors = true;
			// The flag was just set and ActiveFrameColor equals color, so this branch leaves the
			// color as resolved above; the wire's own Color is only tested for being the default.
			if (obj.ObjectType == ItemType.SignalWireItem || obj.Color.IsDefaultColor())
			{
				color = ((!HasPortPinColors) ? environment.Colors.DrawLineColor : ActiveFrameColor);
			}
			// The color filter runs before the state-specific changes, so blending and XOR work on
			// the filtered color.
			color = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, color) : color);
			// Captures the pixel buffer, device context, clip rectangle and row width; Temporary2
			// swaps the first two for tempSurface.
			nint hdc = surface_.Hdc;
			uint* pixel = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT clipRect = GetClipRect();
			int width = surface_.Size.Width;
			bool drawMarkers = true;
			switch (state)
			{
			case DrawState.Temporary:
				color = Math.HalfBlend(color, highlightColor);
				break;
			case DrawState.Shadow:
			case DrawState.Shadow2:
				color = selectColor;
				break;
			case DrawState.Shadow1:
				color = selectColor;
				color = Math.HalfBlend(color, highlightColor);
				break;
			// Temporary2 blends and then XORs with highlightColor, draws on tempSurface, and turns
			// off endpoint markers, which DrawEndpointMarker always draws on surface_.
			case DrawState.Temporary2:
				color = Math.HalfBlend(color, highlightColor);
				color ^= highlightColor;
				pixel = (uint*)tempSurface.PtrPixel.ToPointer();
				hdc = tempSurface.Hdc;
				drawMarkers = false;
				break;
			// Select keeps at least the thickness of the configured select width, adds
			// widthOffset, draws in the unscaled ID color, calls AddPic and returns before normal
			// drawing.
			case DrawState.Select:
				thickness = System.Math.Max(thickness, (int)(factor * scale * (double)selectThickness * (double)scaleFactor + 0.5));
				thickness += widthOffset;
				switch (drawMode)
				{
				case RenderMode.Raster:
					RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, startPoint.x, startPoint.y, endPoint.x, endPoint.y, GetPicColorById(obj.ID), thickness);
					break;
				case RenderMode.Gdi:
				{
					Gdi32PenSource pen = Gdi32PenSource.GetPool(thickness, GetPicColorById(obj.ID), DrawingDefinitions.LineType.Solid);
					pen.DrawLine(hdc, startPoint.x, startPoint.y, endPoint.x, endPoint.y);
					break;
				}
				}
				AddPic();
				return;
			case DrawState.Draw:
				break;
			// Any other state draws nothing.
			default:
				return;
			}
			Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] lineSegments = obj.GetLineSegments();
			// In GDI mode one pooled pen, scaled by colorScale, draws every segment; GDI mode
			// draws no endpoint markers.
			switch (drawMode)
			{
			case RenderMode.Gdi:
			{
				Gdi32PenSource pen = Gdi32PenSource.GetPool(thickness, color.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
				for (int i = 0; i < lineSegments.Length; i++)
				{
					Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
					Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
					Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
					pen.DrawLine(hdc, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y);
				}
				break;
			}
			case RenderMode.Raster:
			{
				for (int j = 0; j < lineSegments.Length; j++)
				{
					Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[j];
					Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
					Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
					RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y, color, thickness);
				}
				// Markers are skipped for Temporary2, whose pixels go to tempSurface.
				if (!drawMarkers)
				{
					break;
				}
				// Each end that is not connected gets a square marker.
				if (!obj.IsStartPointConnected)
				{
					DrawEndpointMarker(obj.StartX, obj.StartY);
				}
				if (!obj.IsEndPointConnected)
				{
					DrawEndpointMarker(obj.EndX, obj.EndY);
				}

				break;
			}
			}
		}

		/// <summary>
		/// The state argument is ignored; the wire is always drawn as Temporary2.
		/// </summary>
		public void TempDrawSignalWire(SignalWire obj, DrawState state)
		{
			DrawSignalWire(obj, DrawState.Temporary2);
		}

		/// <summary>
		/// Outlines a square around the given point in backColor with four one-pixel lines, always
		/// on surface_. Half the side is (int)(0.5 * scale) / 2: at scale 10 that is 5 / 2 = 2, so
		/// the corners lie at ±2; below scale 4 it becomes 0 and the square collapses to a point.
		/// </summary>
		private unsafe void DrawEndpointMarker(long x, long y)
		{
			double scale = Scale;
			int size = (int)(0.5 * scale);
			LPRECT clipRect = GetClipRect();
			_ = surface_.Hdc;
			uint* pixel = (uint*)surface_.PtrPixel.ToPointer();
			int width = surface_.Size.Width;
			uint color = backColor;
			Point point = DuToScreenPoint(x, y);
			size /= 2;
			RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x - size, point.y - size, point.x + size, point.y - size, color, 1);
			RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x + size, point.y - size, point.x + size, point.y + size, color, 1);
			RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x + size, point.y + size, point.x - size, point.y + size, color, 1);
			RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x - size, point.y + size, point.x - size, point.y - size, color, 1);
		}

		/// <summary>
		/// Draws a bus like a wire, but starts from the bus's own color, checks the selection
		/// filter, and draws every segment in Select state.
		/// </summary>
		public unsafe void DrawBus(Bus obj, DrawState state)
		{
			if (!obj.SharedVisible)
			{
				return;
			}

			RectangleLClass area = obj.GetArea(AbstractData.AreaStates.WithStroke);
			if (!IntersectsActiveAreaClass(area))
			{
				return;
			}

			double factor = 1E-09;
			double scale = Scale;
			uint color = obj.Color;
			// A default color becomes the bus theme color, or ActiveFrameColor once an earlier
			// draw has set the shared flag.
			if (obj.Color.IsDefaultColor())
			{
				color = ((!HasPortPinColors) ? environment.Colors.BusLineColor : ActiveFrameColor);
			}
			color = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, color) : color);
			int thickness = (int)(factor * scale * (double)obj.Thickness * (double)scaleFactor + 0.5);
			thickness = System.Math.Max(thickness, 1);
			nint hdc = surface_.Hdc;
			uint* pixel = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT clipRect = GetClipRect();
			int width = surface_.Size.Width;
			Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] lineSegments = null;
			// While a move command runs and the temporary data holds buses, each bus is drawn as
			// one straight segment from start to end instead of its routed segments.
			if (dataCore != null && dataCore.CommandManager.CurrentType == DetailCmdExecuteType.MOVE_OBJECT && dataCore.TempDataManager.Objects.BusIDs.Count > 0)
			{
				lineSegments = new Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[1]
				{
					new Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment(obj.GetStartPoint(), obj.GetEndPoint())
				};
			}
			else
			{
				lineSegments = obj.GetLineSegments();
			}
			bool drawMarkers = true;
			switch (state)
			{
			case DrawState.Temporary:
				color = Math.HalfBlend(color, highlightColor);
				break;
			case DrawState.Shadow:
			case DrawState.Shadow2:
				color = selectColor;
				break;
			case DrawState.Shadow1:
				color = selectColor;
				color = Math.HalfBlend(color, highlightColor);
				break;
			// Unlike the wire, no half blend is applied before the XOR.
			case DrawState.Temporary2:
				color ^= highlightColor;
				pixel = (uint*)tempSurface.PtrPixel.ToPointer();
				hdc = tempSurface.Hdc;
				drawMarkers = false;
				break;
			case DrawState.Select:
			{
				// Buses that the selection filter rejects draw nothing in Select state.
				if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
				{
					return;
				}
				thickness = System.Math.Max(thickness, (int)(factor * scale * (double)selectThickness * (double)scaleFactor + 0.5));
				thickness += widthOffset;
				switch (drawMode)
				{
				case RenderMode.Raster:
					for (int j = 0; j < lineSegments.Length; j++)
					{
						Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[j];
						Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
						Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
						RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y, GetPicColorById(obj.ID), thickness);
					}
					break;
				case RenderMode.Gdi:
				{
					Gdi32PenSource pen = Gdi32PenSource.GetPool(thickness, GetPicColorById(obj.ID), DrawingDefinitions.LineType.Solid);
					for (int l = 0; l < lineSegments.Length; l++)
					{
						Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[l];
						Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
						Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
						pen.DrawLine(hdc, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y);
					}
					break;
				}
				}
				AddPic();
				return;
			}
			case DrawState.Draw:
				break;
			default:
				return;
			}
			switch (drawMode)
			{
			case RenderMode.Gdi:
			{
				Gdi32PenSource pen = Gdi32PenSource.GetPool(thickness, color.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
				for (int i = 0; i < lineSegments.Length; i++)
				{
					Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
					Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
					Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
					pen.DrawLine(hdc, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y);
				}
				break;
			}
			case RenderMode.Raster:
			{
				for (int k = 0; k < lineSegments.Length; k++)
				{
					Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[k];
					Point segmentStart = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
					Point segmentEnd = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
					RasterPrimitives.DrawThickLine(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, segmentStart.x, segmentStart.y, segmentEnd.x, segmentEnd.y, color, thickness);
				}
				if (!drawMarkers)
				{
					break;
				}
				if (!obj.IsStartPointConnected)
				{
					DrawEndpointMarker(obj.StartX, obj.StartY);
				}
				if (!obj.IsEndPointConnected)
				{
					DrawEndpointMarker(obj.EndX, obj.EndY);
				}

				break;
			}
			}
		}

		public void TempDrawBus(Bus obj, DrawState state)
		{
			DrawBus(obj, DrawState.Temporary2);
		}

		/// <summary>
		/// Draws a junction as a filled circle at its point; its own color is never read.
		/// </summary>
		public unsafe void DrawJunction(Junction obj, DrawState state)
		{
			if (!obj.SharedVisible)
			{
				return;
			}

			RectangleLClass area = obj.GetArea(AbstractData.AreaStates.WithStroke);
			if (!IntersectsActiveAreaClass(area))
			{
				return;
			}

			double factor = 1E-09;
			double scale = Scale;
			Point center = DuToScreenPoint(obj.PointX, obj.PointY);
			uint color = frameColor;
			// The first junction drawn while the flag is unset sets the flag and ActiveFrameColor
			// to the junction theme color; later junctions use FrameColorCache.
			if (!HasPortPinColors)
			{
				HasPortPinColors = true;
				color = (ActiveFrameColor = environment.Colors.JunctionColor);
			}
			else
			{
				color = FrameColorCache;
			}
			color = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, color) : color);
			// A radius of 0 means the environment's junction size is used.
			long radius = ((obj.SharedRadius != 0L) ? obj.SharedRadius : environment.Mode.JunctionMode.Size);
			// The diameter is rounded to nearest and kept at least 1: a product of 7.3 gives 7.8,
			// which truncates to 7.
			int diameter = (int)(factor * scale * (double)radius * 2.0 * (double)scaleFactor + 0.5);
			diameter = System.Math.Max(diameter, 1);
			nint hdc = surface_.Hdc;
			uint* pixel = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT clipRect = GetClipRect();
			int width = surface_.Size.Width;
			// With no default case, states not listed keep the base color and still draw.
			switch (state)
			{
			case DrawState.Temporary:
				color = Math.HalfBlend(color, highlightColor);
				break;
			case DrawState.Shadow:
			case DrawState.Shadow2:
				color = selectColor;
				break;
			case DrawState.Shadow1:
				color = selectColor;
				color = Math.HalfBlend(color, highlightColor);
				break;
			case DrawState.Temporary2:
				color ^= highlightColor;
				hdc = tempSurface.Hdc;
				pixel = (uint*)tempSurface.PtrPixel.ToPointer();
				break;
			case DrawState.Select:
				if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
				{
					return;
				}
				color = GetPicColorById(obj.ID);
				break;
			}
			switch (drawMode)
			{
			case RenderMode.Raster:
				AsmDrawArc.FillHatchCircle(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, center.x, center.y, diameter, color, DrawingDefinitions.FilledType.Fill);
				break;
			case RenderMode.Gdi:
			{
				// Select uses the exact ID color; other states are scaled by colorScale. The pen
				// has width 0.
				Gdi32PenSource pen = Gdi32PenSource.GetPool(0, (state == DrawState.Select) ? color : color.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
				Gdi32BrushSource brush = Gdi32BrushSource.GetPool((state == DrawState.Select) ? color : color.ToColorScale(colorScale), DrawingDefinitions.FilledType.Fill);
				pen.SelectObjectCached(hdc);
				brush.SelectObjectCached(hdc);
				// Integer halving makes an odd diameter lose a pixel: diameter 5 gives a box from
				// center - 2 to center + 2.
				GDI32.Ellipse(hdc, center.x - diameter / 2, center.y - diameter / 2, center.x + diameter / 2, center.y + diameter / 2);
				break;
			}
			}
			// AddPic is called only for Select, after the circle has been drawn.
			if (state == DrawState.Select)
			{
				AddPic();
			}
		}

		public void TempDrawJunction(Junction obj, DrawState state)
		{
			DrawJunction(obj, DrawState.Temporary2);
		}

		/// <summary>
		/// Draws a label's text at its anchor, shifted by alignment and angle, and can add a dotted
		/// frame and a square handle for shadow or temporary selection.
		/// </summary>
		public unsafe void DrawLabel(Label obj, DrawState state)
		{
			bool visible = obj.SharedVisible;
			// Labels held in the temporary data manager are drawn even when hidden.
			if (tempDataManager != null && tempDataManager.Objects.ContainsKey(obj.ID))
			{
				visible = true;
			}
			if (!visible)
			{
				return;
			}

			double scale = Scale;
			// The area is computed at the current scale; it is used for culling and for the frame
			// drawn below.
			RectangleLClass area = obj.GetArea(AbstractData.AreaStates.WithStroke, scale);
			if (!IntersectsActiveAreaClass(area))
			{
				return;
			}

			long pointX = obj.PointX;
			long pointY = obj.PointY;
			long offsetX = 0L;
			long offsetY = 0L;
			long alignOffsetX = 0L;
			long alignOffsetY = 0L;
			// Left alignments shift the anchor by +X and right ones by -X; bottom ones by +Y and
			// top ones by -Y; middle or center ones leave that axis at 0.
			if (obj.SharedAlign.EqualsAny(Align.LeftBottom, Align.LeftCenter, Align.LeftTop))
			{
				alignOffsetX = 300000000L;
			}
			else if (obj.SharedAlign.EqualsAny(Align.RightBottom, Align.RightCenter, Align.RightTop))
			{
				alignOffsetX = -300000000L;
			}
			if (obj.SharedAlign.EqualsAny(Align.LeftBottom, Align.MiddleBottom, Align.RightBottom))
			{
				alignOffsetY = 230000000L;
			}
			else if (obj.SharedAlign.EqualsAny(Align.LeftTop, Align.MiddleTop, Align.RightTop))
			{
				alignOffsetY = -230000000L;
			}
			// Rotates the offset to match the label's angle: the first case maps (ax, ay) to (-ay,
			// ax), the second negates both, and the third maps to (ay, -ax). For example,
			// LeftBottom in the first case gives (-230000000, 300000000); any other angle uses the
			// offset unrotated.
			switch (obj.Angle)
			{
			case 90000000000L:
				offsetX = -alignOffsetY;
				offsetY = alignOffsetX;
				break;
			case 180000000000L:
				offsetX = -alignOffsetX;
				offsetY = -alignOffsetY;
				break;
			case 270000000000L:
				offsetX = alignOffsetY;
				offsetY = -alignOffsetX;
				break;
			default:
				offsetX = alignOffsetX;
				offsetY = alignOffsetY;
				break;
			}
			pointX += offsetX;
			pointY += offsetY;
			Point point = DuToScreenPoint(pointX, pointY);
			bool strikeout = obj.Strikeout;
			bool italic = obj.Italic;
			bool bold = obj.Bold;
			bool underline = obj.Underline;
			double dpi = 96.0;
			// Converts the size to points, then to pixels at 96 dpi, truncating: 12 pt gives 16
			// px.
			int fontSize = (int)(UnitConverterD.Du2Pt(textScale * (double)obj.Size) * dpi / 72.0);
			uint color = obj.Color;
			// A default color becomes LabelColor until the shared flag is set, and
			// DefaultMemoColor after that; setting the flag here makes later default labels use
			// DefaultMemoColor.
			if (obj.Color.IsDefaultColor())
			{
				color = ((!HasPortPinColors) ? environment.Colors.LabelColor : DefaultMemoColor);
				HasPortPinColors = true;
			}
			color = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, color) : color);
			double angle = UnitConverterD.Du2Degree(obj.Angle);
			string content = obj.Content;
			string fontName = obj.FontName;
			AbstractHdcSurface targetSurface = surface_;
			LPRECT clipRect = GetClipRect();
			int width = surface_.Size.Width;
			bool drawFrame = false;
			uint handleFillColor = fillColor;
			uint handleLineColor = handleOutlineColor;
			// Half the side of the handle square, in device pixels.
			int handleSize = ToDeviceLength(3);
			bool drawHandle = false;
			DrawingDefinitions.AlignType alignType = obj.Align.String2AlignType();
			// Every drawing state ends in the Draw case through goto, so the text, handle and
			// frame code is shared; states not listed fall out of the switch and draw nothing.
			switch (state)
			{
			case DrawState.Temporary:
				color = Math.HalfBlend(color, highlightColor);
				goto case DrawState.Draw;
			case DrawState.Shadow:
			case DrawState.Shadow2:
				color = selectColor;
				drawFrame = true;
				goto case DrawState.Draw;
			case DrawState.Shadow1:
				color = selectColor;
				color = Math.HalfBlend(color, highlightColor);
				drawFrame = true;
				goto case DrawState.Draw;
			// Temporary2 draws on tempSurface; labels in the temporary selection also get a handle
			// and frame with XORed colors.
			case DrawState.Temporary2:
				color ^= highlightColor;
				targetSurface = tempSurface;
				if (!dataCore.TempDataManager.SelectedObjects.ContainsKey(obj.ID))
				{
					goto case DrawState.Draw;
				}
				handleFillColor ^= highlightColor;
				handleLineColor ^= highlightColor;
				drawFrame = true;
				drawHandle = true;
				goto case DrawState.Draw;
			// Select fills through FillGDI32Rect with the same text, font and placement in the ID
			// color, calls AddPic and returns.
			case DrawState.Select:
				if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
				{
					return;
				}
				color = GetPicColorById(obj.ID);
				AsmDrawText.FillGDI32Rect(targetSurface.Hdc, (uint*)targetSurface.PtrPixel.ToPointer(), width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, content, fontName, fontSize, color, bold, italic, underline, strikeout, angle, alignType);
				AddPic();
				return;
			case DrawState.Draw:
				{
					// The text goes through GDI in both modes with the scaled color; only the
					// handle and frame depend on drawMode.
					AsmDrawText.DrawGDI32TextOutUseUpperbar(targetSurface.Hdc, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, content, fontName, fontSize, color.ToColorScale(colorScale), bold, italic, underline, strikeout, angle, alignType);
					uint* pixel = (uint*)targetSurface.PtrPixel.ToPointer();
					switch (drawMode)
					{
					case RenderMode.Raster:
						if (drawHandle)
						{
							// The handle sits on the unshifted anchor, not on the offset text
							// position.
							Point handlePoint = DuToScreenPoint(obj.PointX, obj.PointY);
							// The outer fill uses the line color and the inner one is one pixel
							// smaller on each side in the fill color, which leaves a one-pixel
							// border.
							AsmDrawRectangle.FillRectangle(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, handlePoint.x - handleSize, handlePoint.y - handleSize, handlePoint.x + handleSize, handlePoint.y + handleSize, handleLineColor);
							AsmDrawRectangle.FillRectangle(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, handlePoint.x - handleSize + 1, handlePoint.y - handleSize + 1, handlePoint.x + handleSize - 1, handlePoint.y + handleSize - 1, handleFillColor);
						}
						if (drawFrame)
						{
							// The frame is the label's area shifted by the same offsets as the
							// text.
							Point frameTopLeft = DuToScreenPoint(area.Left + offsetX, area.Top + offsetY);
							Point frameBottomRight = DuToScreenPoint(area.Right + offsetX, area.Bottom + offsetY);
							AsmDrawRectangle.DrawDda(pixel, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, frameTopLeft, frameBottomRight, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
						}
						break;
					case RenderMode.Gdi:
					{
						Gdi32PenSource pen = Gdi32PenSource.GetPool(1, ImageFillColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
						nint hdc = targetSurface.Hdc;
						if (drawHandle)
						{
							Point handlePoint = DuToScreenPoint(obj.PointX, obj.PointY);
							pen = Gdi32PenSource.GetPool(1, handleLineColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
							Gdi32BrushSource brush = Gdi32BrushSource.GetPool(handleFillColor.ToColorScale(colorScale), DrawingDefinitions.FilledType.Fill);
							pen.SelectObjectCached(hdc);
							brush.SelectObjectCached(hdc);
							GDI32.Rectangle(hdc, handlePoint.x - handleSize, handlePoint.y - handleSize, handlePoint.x + handleSize, handlePoint.y + handleSize);
						}
						if (drawFrame)
						{
							Point frameTopLeft = DuToScreenPoint(area.Left + offsetX, area.Top + offsetY);
							Point frameBottomRight = DuToScreenPoint(area.Right + offsetX, area.Bottom + offsetY);
							pen = Gdi32PenSource.GetPool(1, ImageFillColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Dot);
							pen.SelectObjectCached(hdc);
							// Selecting the null brush keeps the frame rectangle hollow.
							Gdi32BrushSource.NullBrush.SelectObjectCached(hdc);
							GDI32.Rectangle(hdc, frameTopLeft.x, frameTopLeft.y, frameBottomRight.x, frameBottomRight.y);
						}
						break;
					}
					}
					break;
				}
			}
		}

		/// <summary>
		/// The state argument is ignored; the label is always drawn as Temporary2.
		/// </summary>
		public void TempDrawLabel(Label obj, DrawState state)
		{
			DrawLabel(obj, DrawState.Temporary2);
		}
	}
}
