/*
 * Converts parsed PCB XML nodes into the program's PCB objects: arcs, text, polygon voids, pads,
 * drills, pad stacks and footprints. Each converter scales lengths with ToDU and angles with
 * ToAngle, and resolves the target layer through the shared layerMap. Each created object takes a
 * fresh ID from the shared nextID counter, so the order of calls decides which IDs objects get.
 * Several converters return null to mean the node is skipped, and they throw an Exception with a
 * message resource when a shape or type is not recognised. ConvertPin goes through
 * ConvertPadStack, and ConvertFootPrint runs a fixed series of steps on one FootPrint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Converter.UL;

public partial class ULConverter : IDisposable
{
	
	
	/// <summary>
	/// Turns a center, radius and angle arc into an Arc that also carries start and end points. The
	/// layerMap entry for the node's layer is read twice: as Pair&lt;int&gt; for the numeric type,
	/// and as Pair&lt;int,string&gt; for a replacement layer name. A non-empty replacement name is
	/// used; otherwise the node's own layer name is kept.
	/// </summary>
	private Arc ConvertArc(ULXmlNode_PCBArc ulXmlNode_PCBArc)
	{
		int type = (layerMap[ulXmlNode_PCBArc.Layer] as Pair<int>).Type1;
		bool format = (layerMap[ulXmlNode_PCBArc.Layer] as Pair<int,string>).Type2 != "";
		string layer = format ? (layerMap[ulXmlNode_PCBArc.Layer] as Pair<int, string>).Type2 : ulXmlNode_PCBArc.Layer;
		LineType lineType = LineType.Solid;
		// On the ul_sg layer a zero width becomes a fixed 0.2 mm; every other width is converted
		// unchanged.
		long thickness = ((layer == Messages.ul_sg && ulXmlNode_PCBArc.Width == 0.0) ? UnitConverterD.Mm2Du(0.2) : ToDU(ulXmlNode_PCBArc.Width));
		long startAngle = ToAngle(ulXmlNode_PCBArc.StartAngle);
		long sweepAngle = ToAngle(ulXmlNode_PCBArc.SweepAngle);
		// The end angle is start plus sweep, passed through NormalizeAngle so the sum is wrapped
		// rather than left outside the angle range.
		long endAngle = Renrano.Utility.Math.Instance.NormalizeAngle(startAngle + sweepAngle);
		long centerX = ToDU(ulXmlNode_PCBArc.OriginX);
		long centerY = ToDU(ulXmlNode_PCBArc.OriginY);
		long radius = ToDU(ulXmlNode_PCBArc.Radius);
		// The sign of the sweep alone sets the direction, so a negative sweep means clockwise.
		bool isClockwise = sweepAngle < 0;
		ArcMath.AngleArcToPointArc(centerX, centerY, radius, startAngle, endAngle, isClockwise, out var startX, out var startY, out var endX, out var endY, out var bulge, out var isPointArcClockwise);
		// AngleArcToPointArc works out its own direction from the points. If it disagrees with the
		// sweep sign, the arc is rejected rather than flipped.
		if (isClockwise != isPointArcClockwise)
		{
			throw new Exception(Messages.ex_argdirfail);
		}
		// The zero-radius check runs only after the point math and the direction check, so a
		// degenerate arc can still throw before it reaches this null return.
		if (radius == 0L)
		{
			return null;
		}
		// nextID is only advanced here, so arcs that are skipped or rejected use up no ID.
		return new Arc(nextID++, centerX, centerY, radius, startX, startY, endX, endY, lineType, thickness, isClockwise, type, layer);
	}

	
	private Text ConvertText(ULXmlDocument ulXmlDocument, ULXmlNode_PCBText ulXmlNode_PCBText)
	{
		// Text whose whole content equals one of these symbol strings is dropped.
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol03) == 0)
		{
			return null;
		}
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol08) == 0)
		{
			return null;
		}
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol01) == 0)
		{
			return null;
		}
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol02) == 0)
		{
			return null;
		}
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol09) == 0)
		{
			return null;
		}
		if (string.Compare(ulXmlNode_PCBText.Data, Messages.ul_symbol10) == 0)
		{
			return null;
		}
		// After the exact matches, text that merely contains any of these strings is also dropped.
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol03))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol04))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol05))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol06))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol07))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_marker00))
		{
			return null;
		}
		if (ulXmlNode_PCBText.Data.Contains(Messages.ul_symbol08))
		{
			return null;
		}
		// Text on the dimension layer never becomes a Text object. Only the item named
		// ul_name_grid has an effect: it sets assemblyHeight as a side effect.
		if (ulXmlNode_PCBText.Layer == Messages.ul_layer_dimension)
		{
			if (ulXmlNode_PCBText.Name == Messages.ul_name_grid)
			{
				// double.Parse uses the current culture and throws if the data is not numeric.
				double gridValue = double.Parse(ulXmlNode_PCBText.Data);
				// The converted grid value goes through Long_.Floor with 7 before it is stored in
				// assemblyHeight.
				assemblyHeight = Long_.Floor(ToDU(gridValue), 7);
			}
			return null;
		}
		ULXmlNode_TextStyle ulXmlNode_TextStyle = ulXmlDocument.AtTextStyleName(ulXmlNode_PCBText.Style);
		// If the named style is missing, a message is printed and the ul_name_textedit style is
		// used in its place.
		if (ulXmlNode_TextStyle == null)
		{
			Console.WriteLine(Messages.ul_msg_default_textstyle, ulXmlNode_PCBText.Style);
			ulXmlNode_TextStyle = ulXmlDocument.AtTextStyleName(Messages.ul_name_textedit);
		}
		string fontName = Messages.qs_designator;
		string data = ulXmlNode_PCBText.Data;
		long height = ToDU(ulXmlNode_TextStyle.Height);
		// A zero char width defaults to half the height; for example, a height of 1000 DU gives a
		// char width of 500 DU.
		long charWidth = ((!(ulXmlNode_TextStyle.CharWidth == 0.0)) ? ToDU(ulXmlNode_TextStyle.CharWidth) : (height / 2));
		long textPitch = UnitConverterD.Mm2Du(0.1);
		long strokeWidth = ToDU(ulXmlNode_TextStyle.StrokeWidth);
		long originX = ToDU(ulXmlNode_PCBText.OriginX);
		long originY = ToDU(ulXmlNode_PCBText.OriginY);
		long rotation = ToAngle(ulXmlNode_PCBText.Rotation);
		bool flipped = ulXmlNode_PCBText.Flipped;
		_ = ulXmlNode_PCBText.Hidden;
		Align align = ToAlign(ulXmlNode_PCBText.Justify);
		int type = (layerMap[ulXmlNode_PCBText.Layer] as Pair<int>).Type1;
		bool format = (layerMap[ulXmlNode_PCBText.Layer] as Pair<int, string>).Type2 != "";
		string layer = (format ? (layerMap[ulXmlNode_PCBText.Layer] as Pair<int, string>).Type2 : ulXmlNode_PCBText.Layer);
		return new Text(nextID++, data, fontName, originX, originY, charWidth, height, rotation, strokeWidth, flipped, false, false, false, TextType.Outline, textPitch, align, type, layer);
	}

	
	private LinePathVertex ConvertPoint(ULXmlNode_PCBPoint ulXmlNode_PCBPoint)
	{
		long x = ToDU(ulXmlNode_PCBPoint.X);
		long y = ToDU(ulXmlNode_PCBPoint.Y);
		return new LinePathVertex(x, y);
	}

	
	/// <summary>
	/// The vertex list is only used to test for a degenerate outline. If OptimizePathCommand leaves
	/// two vertices or fewer, the polygon is skipped, and the helpers below rebuild the shape from
	/// the node itself.
	/// </summary>
	private AbstractVoid ConvertPolygon(ULXmlNode_PCBPolygon ulXmlNode_PCBPolygon)
	{
		List<AbstractPathVertex> vertices = new List<AbstractPathVertex>();
		foreach (ULXmlNode_PCBPoint point in ulXmlNode_PCBPolygon.Points)
		{
			vertices.Add(new LinePathVertex(ToDU(point.X), ToDU(point.Y)));
		}
		if (OptimizePathCommand.Instance.Execute(vertices).Count <= 2)
		{
			return null;
		}
		// The polygon's Type picks the helper: hatching-circle planes go to
		// CreateAssemblyAreaOrPolygon and solid planes to CreateRestrictedArea. Any other type
		// throws.
		if (ulXmlNode_PCBPolygon.Type == Messages.ul_plane_hatching_circle)
		{
			return CreateAssemblyAreaOrPolygon(ulXmlNode_PCBPolygon);
		}
		if (ulXmlNode_PCBPolygon.Type == Messages.ul_plane_solid)
		{
			return CreateRestrictedArea(ulXmlNode_PCBPolygon);
		}
		throw new Exception(Messages.ex_argvoidfail);
	}

	
	private AbstractPad ConvertPad(ULXmlNode_PCBPadShape ulXmlNode_PCBPadShape, bool isSurface)
	{
		long width = ToDU(ulXmlNode_PCBPadShape.Width);
		long height = ToDU(ulXmlNode_PCBPadShape.Height);
		// Values already passed through ToDU are passed through RoundDown once more; that second step must
		// stay in step with ConvertDrill, which does the same.
		width = RoundDown(width);
		height = RoundDown(height);
		int stackMode = 0;
		int segment = 0;
		int type = (layerMap[ulXmlNode_PCBPadShape.Layer] as Pair<int>).Type1;
		string layer = (((layerMap[ulXmlNode_PCBPadShape.Layer] as Pair<int, string>).Type2 != "") ? (layerMap[ulXmlNode_PCBPadShape.Layer] as Pair<int, string>).Type2 : ulXmlNode_PCBPadShape.Layer);
		// The shape string picks the pad class as written here. Square and Rounded_Square share
		// RectanglePad; single-size classes use only the width.
		switch (ulXmlNode_PCBPadShape.Shape)
		{
		case "Square":
		case "Rounded_Square":
			return new RectanglePad(nextID++, width, height, stackMode, segment, 0L, type, layer);
		case "Round":
			return new SquarePad(nextID++, width, stackMode, segment, 0L, type, layer);
		case "Annulus":
			return new RoundPad(nextID++, width, stackMode, segment, type, layer);
		case "Octagon":
			return new OblongPad(nextID++, width, height, stackMode, segment, type, layer);
		// A Cloud shape builds a CustomPad outline from the node's points, converted to DU but not
		// rounded.
		case "Cloud":
		{
			CustomPad customPad = new CustomPad(nextID++, stackMode, segment, type, layer);
			foreach (ULXmlNode_PCBPoint point in ulXmlNode_PCBPadShape.Points)
			{
				customPad.SharedPathVertexes.Add(new LinePathVertex(ToDU(point.X), ToDU(point.Y)));
			}
			return customPad;
		}
		default:
			throw new Exception(Messages.ex_argpadfail);
		}
	}

	
	/// <summary>
	/// Builds a drill from a hole shape, with both tolerances fixed at zero.
	/// </summary>
	private AbstractDrill ConvertDrill(ULXmlNode_PCBHoleShape ulXmlNode_PCBHoleShape, bool isSlotHole, AbstractPad surface_Top, AbstractPad surface_Back)
	{
		long width = ToDU(ulXmlNode_PCBHoleShape.Width);
		long height = ToDU(ulXmlNode_PCBHoleShape.Height);
		width = RoundDown(width);
		height = RoundDown(height);
		long plusTolerance = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0);
		long minusTolerance = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0);
		bool union = isSlotHole;
		// The union flag follows isSlotHole only when at least one surface pad exists; with no top
		// or back pad it is always false.
		if (surface_Top == null && surface_Back == null)
		{
			union = false;
		}
		switch (ulXmlNode_PCBHoleShape.Shape)
		{
		case "Square":
		case "Rounded_Square":
			return new RectangleDrill(nextID++, width, height, plusTolerance, minusTolerance, union);
		case "Round":
			return new SquareDrill(nextID++, width, plusTolerance, minusTolerance, union);
		case "Octagon":
			return new RoundDrill(nextID++, width, plusTolerance, minusTolerance, union);
		case "Slot":
			return new SlotDrill(nextID++, width, height, plusTolerance, minusTolerance, union);
		default:
			throw new Exception(Messages.ex_argdrillfail);
		}
	}
	
	private PadStack ConvertPadStack(ULXmlNode_PCBPadStyle ulXmlNode_PCBPadStyle)
	{
		PadStack result = null;
		// The pad style's type chooses between the through-hole and SMD builders; any other type
		// throws.
		switch (ulXmlNode_PCBPadStyle.GetPadType())
		{
		case Padtype.ThroughHole:
			result = CreateThroughHolePadStack(ulXmlNode_PCBPadStyle);
			break;
		case Padtype.SMD:
			result = CreateSmdPadStack(ulXmlNode_PCBPadStyle);
			break;
		default:
			throw new Exception(Messages.ex_argstackfail);
		}
		return result;
	}

	
	private PadStack ConvertPin(ULXmlDocument ulXmlDocument_LibraryPackage, ULXmlNode_PCBPin ulXmlNode_PCBPin)
	{
		// The pin's style name is looked up in the package document, and the pin's name, converted
		// position and rotation are then written onto the new stack.
		ULXmlNode_PCBPadStyle ulXmlNode_PCBPadStyle = ulXmlDocument_LibraryPackage.AtPadStyleName(ulXmlNode_PCBPin.Style);
		PadStack padStack = ConvertPadStack(ulXmlNode_PCBPadStyle);
		padStack.SharedPinNo = ulXmlNode_PCBPin.Name;
		padStack.CenterX = ToDU(ulXmlNode_PCBPin.OriginX);
		padStack.CenterY = ToDU(ulXmlNode_PCBPin.OriginY);
		padStack.Angle = ToAngle(ulXmlNode_PCBPin.Rotation);
		return padStack;
	}

	
	/// <summary>
	/// Builds a footprint with visible silk. It fills the footprint in this fixed order: graphics,
	/// pad stacks, rounding of pad-stack positions, assembly areas, optional centering on the pad
	/// stacks, reference text, then automatic dimensions. Centering therefore sees pad stacks that
	/// are already placed and rounded.
	/// </summary>
	private FootPrint ConvertFootPrint(ULXmlDocument ulXmlDocument_Library, ULXmlNode_PCBFootPrint ulXmlNode_PCBFootPrint)
	{
		FootPrint result = new FootPrint(nextID++)
		{
			Name = ulXmlNode_PCBFootPrint.Name,
			SharedVisibleSilk = true
		};
		AddFootPrintGraphics(ulXmlDocument_Library, ulXmlNode_PCBFootPrint, result);
		AddPadStacks(ulXmlDocument_Library, ulXmlNode_PCBFootPrint, result);
		RoundPadStackPositions(result);
		SetupAssemblyAreas(result);
		CenterOnPadStacksIfNeeded(result);
		AddReferenceText(ulXmlDocument_Library, result);
		AddAutoDimensions(result);
		return result;
	}
}
