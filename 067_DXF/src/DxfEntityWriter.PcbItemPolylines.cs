using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Renrano.Data;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Teigha.Core;
using Teigha.TD;
using AbstractData = Renrano.Data.AbstractData;
using Arc = Renrano.Data.Arc;
using Circle = Renrano.Data.Circle;
using FreeLine = Renrano.Data.FreeLine;
using Line = Renrano.Data.Line;
using OdWriteParam = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam;
using PCB = Renrano.Data.PCB;
using Polygon = Renrano.Data.Polygon;
using Rectangle = Renrano.Data.Rectangle;

internal sealed partial class DxfEntityWriter
{
	/// <summary>
	/// Writes one drawing item as a polyline appended to block m on layer x. Arcs, free lines and
	/// lines get round end caps as separate entities when routecap is set; circles, rectangles and
	/// polygons never get caps.
	/// </summary>
	private void DrawCircleClearance(OdDbBlockTableRecord m, OdDbObjectId x, AbstractData y)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = m.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(x);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(y.SharedLineType.ToString()));
		bool routecap = OdWriteParam.routecap;
		if (y.ObjectType == ItemType.ArcItem)
		{
			Arc arc = y as Arc;
			if (arc == null)
			{
				return;
			}
			PointL pointL = arc.GetStartAnglePoint();
			PointL pointL2 = arc.GetEndAnglePoint();
			PointL pointL3 = arc.CenterPoint();
			long centerAngle = ArcMath.GetCenterAngle(arc.CenterX, arc.CenterY, pointL.X, pointL.Y, pointL2.X, pointL2.Y, arc.IsClockwise);
			// A centre angle of 0 or 360000000000 is treated as a full turn, so the arc is written
			// as a whole circle around its centre instead of as a bulged segment.
			if (centerAngle == 0L || centerAngle == 360000000000L)
			{
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, pointL3.X, pointL3.Y, arc.SharedRadius, y.SharedThickness);
				return;
			}
			this.AddArcSegment(odDbPolyline, 0U, pointL.X, pointL.Y, pointL2.X, pointL2.Y, centerAngle, arc.SharedIsClockwise, y.SharedThickness);
			if (routecap)
			{
				// The cap is built from half the thickness, with half of that again as the second
				// size. Example: thickness 400 gives 200 and 100. Integer division truncates, so
				// thickness 3 gives 1 and 0.
				long num = y.SharedThickness / 2L;
				long num2 = num / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, pointL.X, pointL.Y, num2, num);
				this.AddBulgedQuadPolyline(m, x, 0U, pointL2.X, pointL2.Y, num2, num);
			}
			// Pai and Code arcs also draw their extra line segments as separate two-vertex
			// polylines with the arc's thickness as start and end width.
			if (arc.SharedCircleType == CircleType.Pai || arc.SharedCircleType == CircleType.Code)
			{
				foreach (DrawingObjectBuilder.LineSegment lineSegment in arc.GetLineSegments())
				{
					OdDbPolyline newPoly = OdDbPolyline.createObject();
					((OdDbEntity)newPoly).setDatabaseDefaults(((OdDbObject)m).database());
					m.appendOdDbEntity((OdDbEntity)newPoly);
					((OdDbEntity)newPoly).setLayer(x);
					((OdDbEntity)newPoly).setLinetype(this.GetLineTypeName(y.SharedLineType.ToString()));
					double num3 = UnitConverterD.Du2Mm((double)arc.SharedThickness);
					OdGePoint2d odGePoint2d = new OdGePoint2d(UnitConverterD.Du2Mm((double)lineSegment.P1.X), UnitConverterD.Du2Mm((double)lineSegment.P1.Y));
					OdGePoint2d odGePoint2d2 = new OdGePoint2d(UnitConverterD.Du2Mm((double)lineSegment.P2.X), UnitConverterD.Du2Mm((double)lineSegment.P2.Y));
					newPoly.addVertexAt(0U, odGePoint2d, 0.0, num3, num3);
					newPoly.addVertexAt(1U, odGePoint2d2, 0.0, num3, num3);
					if (routecap)
					{
						long num4 = y.SharedThickness / 2L;
						long num2 = num4 / 2L;
						this.AddBulgedQuadPolyline(m, x, 0U, lineSegment.P1.X, lineSegment.P1.Y, num2, num4);
						this.AddBulgedQuadPolyline(m, x, 0U, lineSegment.P2.X, lineSegment.P2.Y, num2, num4);
					}
				}
			}
			return;
		}
		if (y.ObjectType == ItemType.CircleItem)
		{
			Circle circle = y as Circle;
			if (circle == null)
			{
				return;
			}
			this.AddBulgedSegmentPolyline(odDbPolyline, 0U, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circle.SharedThickness);
			return;
		}
		else if (y.ObjectType == ItemType.RectangleItem)
		{
			Rectangle rectangle = y as Rectangle;
			if (rectangle == null)
			{
				return;
			}
			// Each vertex is inserted at index 0, so vertices end up in reverse segment order.
			// Only each segment's P1 is used; setClosed supplies the edge back to the first point.
			foreach (DrawingObjectBuilder.LineSegment lineSegment2 in rectangle.GetLineSegments())
			{
				double num5 = UnitConverterD.Du2Mm((double)lineSegment2.P1.X);
				double num6 = UnitConverterD.Du2Mm((double)lineSegment2.P1.Y);
				double num7 = UnitConverterD.Du2Mm((double)rectangle.SharedThickness);
				OdGePoint2d point = new OdGePoint2d(num5, num6);
				odDbPolyline.addVertexAt(0U, point, 0.0, num7, num7);
			}
			odDbPolyline.setClosed(true);
			return;
		}
		else if (y.ObjectType == ItemType.PolygonItem)
		{
			Polygon polygon = y as Polygon;
			if (polygon == null)
			{
				return;
			}
			foreach (DrawingObjectBuilder.LineSegment lineSegment3 in polygon.GetLineSegments())
			{
				double num8 = UnitConverterD.Du2Mm((double)lineSegment3.P1.X);
				double num9 = UnitConverterD.Du2Mm((double)lineSegment3.P1.Y);
				double num10 = UnitConverterD.Du2Mm((double)polygon.SharedThickness);
				OdGePoint2d point2 = new OdGePoint2d(num8, num9);
				odDbPolyline.addVertexAt(0U, point2, 0.0, num10, num10);
			}
			odDbPolyline.setClosed(true);
			return;
		}
		else if (y.ObjectType == ItemType.FreeLineItem)
		{
			FreeLine freeLine = y as FreeLine;
			if (freeLine == null)
			{
				return;
			}
			// Every segment adds its P1, and the last one also adds its P2, so n segments give n+1
			// vertices. They are inserted at index 0, so the polyline runs backwards. An empty
			// segment array would make the cap code index element 0 and throw.
			DrawingObjectBuilder.LineSegment[] lineSegments = freeLine.GetLineSegments();
			for (int i = 0; i < lineSegments.Length; i++)
			{
				double num11 = UnitConverterD.Du2Mm((double)lineSegments[i].P1.X);
				double num12 = UnitConverterD.Du2Mm((double)lineSegments[i].P1.Y);
				double num13 = UnitConverterD.Du2Mm((double)freeLine.SharedThickness);
				OdGePoint2d point3 = new OdGePoint2d(num11, num12);
				odDbPolyline.addVertexAt(0U, point3, 0.0, num13, num13);
				if (i == lineSegments.Length - 1)
				{
					num11 = UnitConverterD.Du2Mm((double)lineSegments[i].P2.X);
					num12 = UnitConverterD.Du2Mm((double)lineSegments[i].P2.Y);
					num13 = UnitConverterD.Du2Mm((double)freeLine.SharedThickness);
					point3 = new OdGePoint2d(num11, num12);
					odDbPolyline.addVertexAt(0U, point3, 0.0, num13, num13);
				}
			}
			if (routecap)
			{
				long num14 = y.SharedThickness / 2L;
				long num15 = num14 / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, lineSegments[0].P1.X, lineSegments[0].P1.Y, num15, num14);
				this.AddBulgedQuadPolyline(m, x, 0U, lineSegments[lineSegments.Length - 1].P2.X, lineSegments[lineSegments.Length - 1].P2.Y, num15, num14);
			}
			return;
		}
		else
		{
			// Any other item type is written as a straight line. If it is not a Line, nothing is
			// drawn and an empty polyline stays in the block.
			Line line = y as Line;
			if (line == null)
			{
				return;
			}
			this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedThickness);
			if (routecap)
			{
				long num16 = y.SharedThickness / 2L;
				long num17 = num16 / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, y.SharedStartPointX, y.SharedStartPointY, num17, num16);
				this.AddBulgedQuadPolyline(m, x, 0U, y.SharedEndPointX, y.SharedEndPointY, num17, num16);
			}
			return;
		}
	}

	/// <summary>
	/// Writes one board item. In clearance mode, lines and arcs with a positive thickness become
	/// closed outline polylines with zero width. Otherwise, widths are applied only in Width mode,
	/// and copper, area and fill items are written as closed outlines.
	/// </summary>
	private void WritePcbItem(OdDbBlockTableRecord m, OdDbObjectId x, PCB.AbstractData y)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = m.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(x);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(y.SharedLineType.ToString()));
		// routemode picks one of three outputs: Clearance draws outlines, Width draws the line
		// thickness, and any other mode draws zero-width centre lines.
		bool flag = OdWriteParam.routemode == ExportDXFDialog_RouteType.Clearance;
		bool widthMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Width;
		bool routecap = OdWriteParam.routecap;
		// Zero-thickness lines and arcs have no clearance outline, so they fall through to the
		// normal switch.
		if (flag && y.ItemTypeBit.EqualsAny(PCBItemType.BitType.Line, PCBItemType.BitType.Arc) && y.SharedLineThickness > 0L)
		{
			odDbPolyline.setClosed(true);
			// Vertices are appended at numVerts(), so the clearance vectors keep their order.
			foreach (Vectors vectors in y.GetClosedClearanceVectors(0, 0L))
			{
				foreach (AbstractVector abstractVector in vectors)
				{
					uint num = odDbPolyline.numVerts();
					if (abstractVector is VectorCircle)
					{
						this.AddBulgedSegmentPolyline(odDbPolyline, num, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
					}
					else if (abstractVector is VectorArc)
					{
						long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
						this.AddArcSegment(odDbPolyline, num, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
					}
					else if (abstractVector is VectorLine)
					{
						double num2 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
						double num3 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
						OdGePoint2d value = new OdGePoint2d(num2, num3);
						odDbPolyline.addVertexAt(num, value, 0.0);
					}
				}
			}
			return;
		}
		switch (y.ItemTypeBit)
		{
		case PCBItemType.BitType.Line:
		{
			PCB.Line line = y as PCB.Line;
			if (line == null)
			{
				return;
			}
			if (widthMode)
			{
				this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness);
				if (routecap)
				{
					long num4 = y.SharedLineThickness / 2L;
					long num5 = num4 / 2L;
					this.AddBulgedQuadPolyline(m, x, 0U, y.SharedStartPointX, y.SharedStartPointY, num5, num4);
					this.AddBulgedQuadPolyline(m, x, 0U, y.SharedEndPointX, y.SharedEndPointY, num5, num4);
				}
				return;
			}
			this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, 0L);
			return;
		}
		case PCBItemType.BitType.Arc:
		{
			PCB.Arc arc = y as PCB.Arc;
			if (arc == null)
			{
				return;
			}
			PointL centerPoint = arc.GetStartPoint();
			PointL centerPoint2 = arc.GetEndPoint();
			PointL pointL = arc.CenterPoint();
			long centerAngle2 = ArcMath.GetCenterAngle(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise);
			// A centre angle of 0 or 360000000000 means a full turn and is drawn as a whole
			// circle, with the line thickness as width only in Width mode.
			if (centerAngle2 == 0L || centerAngle2 == 360000000000L)
			{
				if (widthMode)
				{
					this.AddBulgedSegmentPolyline(odDbPolyline, 0U, pointL.X, pointL.Y, arc.SharedRadius, arc.SharedLineThickness);
					return;
				}
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, pointL.X, pointL.Y, arc.SharedRadius, 0L);
				return;
			}
			else
			{
				if (widthMode)
				{
					this.AddArcSegment(odDbPolyline, 0U, centerPoint.X, centerPoint.Y, centerPoint2.X, centerPoint2.Y, centerAngle2, arc.SharedIsClockwise, arc.SharedLineThickness);
					if (routecap)
					{
						long num6 = y.SharedLineThickness / 2L;
						long num7 = num6 / 2L;
						this.AddBulgedQuadPolyline(m, x, 0U, y.SharedStartPointX, y.SharedStartPointY, num7, num6);
						this.AddBulgedQuadPolyline(m, x, 0U, y.SharedEndPointX, y.SharedEndPointY, num7, num6);
					}
					return;
				}
				this.AddArcSegment(odDbPolyline, 0U, centerPoint.X, centerPoint.Y, centerPoint2.X, centerPoint2.Y, centerAngle2, arc.SharedIsClockwise, 0L);
				return;
			}
		}
		case PCBItemType.BitType.Circle:
		{
			PCB.Circle circle = y as PCB.Circle;
			if (circle == null)
			{
				return;
			}
			if (widthMode)
			{
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circle.SharedLineThickness);
				return;
			}
			this.AddBulgedSegmentPolyline(odDbPolyline, 0U, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, 0L);
			return;
		}
		case PCBItemType.BitType.Rectangle:
		{
			PCB.Rectangle rectangle = y as PCB.Rectangle;
			if (rectangle == null)
			{
				return;
			}
			// Rectangle outline arcs and circles always get the line thickness as width, but
			// straight edges get it only in Width mode.
			foreach (AbstractVector abstractVector2 in rectangle.GetOutline())
			{
				uint num8 = odDbPolyline.numVerts();
				if (abstractVector2 is VectorCircle)
				{
					this.AddBulgedSegmentPolyline(odDbPolyline, num8, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, rectangle.SharedLineThickness);
				}
				else if (abstractVector2 is VectorArc)
				{
					long centerAngle3 = ArcMath.GetCenterAngle(abstractVector2.SharedStartAngle, abstractVector2.SharedEndAngle, abstractVector2.SharedIsClockwise);
					if (centerAngle3 == 0L || centerAngle3 == 360000000000L)
					{
						this.AddBulgedSegmentPolyline(odDbPolyline, num8, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, rectangle.SharedLineThickness);
					}
					else
					{
						this.AddArcSegment(odDbPolyline, num8, abstractVector2.SharedStartPointX, abstractVector2.SharedStartPointY, abstractVector2.SharedEndPointX, abstractVector2.SharedEndPointY, centerAngle3, abstractVector2.SharedIsClockwise, rectangle.SharedLineThickness);
					}
				}
				else if (abstractVector2 is VectorLine)
				{
					double num9 = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointX);
					double num10 = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointY);
					OdGePoint2d value2 = new OdGePoint2d(num9, num10);
					double num11 = widthMode ? UnitConverterD.Du2Mm((double)rectangle.SharedLineThickness) : 0.0;
					odDbPolyline.addVertexAt(num8, value2, 0.0, num11, num11);
				}
			}
			odDbPolyline.setClosed(true);
			return;
		}
		case PCBItemType.BitType.Copper:
		case PCBItemType.BitType.Area:
			break;
		default:
			// Other types pass only if they lie in the range Fill to Fill+4 inclusive. Anything
			// outside that range returns and leaves the polyline empty.
			if (y.ItemTypeBit < PCBItemType.BitType.Fill || y.ItemTypeBit > PCBItemType.BitType.Fill + 4)
			{
				return;
			}
			break;
		}
		// Copper, area and fill items must be AbstractVoid to get an outline. If one is not, the
		// appended polyline stays empty.
		AbstractVoid abstractVoid = y as AbstractVoid;
		if (abstractVoid == null)
		{
			return;
		}
		// onepathmode writes the outline as the single path from ToOnePath. Otherwise the stored
		// path vertices are written and cutouts are emitted as separate outlines. In onepathmode,
		// cutouts are never written separately.
		if (OdWriteParam.onepathmode)
		{
			List<AbstractPathVertex> list = abstractVoid.ToOnePath();
			// An empty path still leads to setClosed on a polyline with no vertices.
			if (list.Any<AbstractPathVertex>())
			{
				// The loop runs one step past the end so index list.Count wraps to vertex 0 and
				// the outline returns to its start. With a single vertex, that wrap step is
				// skipped so the vertex is not added twice.
				for (int i = 0; i <= list.Count; i++)
				{
					if (list.Count != 1 || i != 1)
					{
						AbstractPathVertex abstractPathVertex = list[(i == list.Count) ? 0 : i];
						uint num12 = odDbPolyline.numVerts();
						if (abstractPathVertex is LinePathVertex)
						{
							double num13 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
							double num14 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
							double num15 = widthMode ? UnitConverterD.Du2Mm((double)abstractVoid.SharedLineThickness) : 0.0;
							OdGePoint2d odGePoint2d = new OdGePoint2d(num13, num14);
							odDbPolyline.addVertexAt(num12, odGePoint2d, 0.0, num15, num15);
						}
						else if (abstractPathVertex is ArcPathVertex)
						{
							long num16 = widthMode ? abstractVoid.SharedLineThickness : 0L;
							long centerAngle4 = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
							if (centerAngle4 == 0L || centerAngle4 == 360000000000L)
							{
								this.AddBulgedSegmentPolyline(odDbPolyline, num12, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, num16);
							}
							else
							{
								this.AddArcSegment(odDbPolyline, num12, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle4, abstractPathVertex.SharedIsClockwise, num16);
							}
						}
					}
				}
			}
			odDbPolyline.setClosed(true);
			return;
		}
		foreach (AbstractPathVertex abstractPathVertex2 in abstractVoid.SharedPathVertexes)
		{
			uint num17 = odDbPolyline.numVerts();
			if (abstractPathVertex2 is LinePathVertex)
			{
				double num18 = UnitConverterD.Du2Mm((double)abstractPathVertex2.SharedPointX);
				double num19 = UnitConverterD.Du2Mm((double)abstractPathVertex2.SharedPointY);
				double num20 = widthMode ? UnitConverterD.Du2Mm((double)abstractVoid.SharedLineThickness) : 0.0;
				OdGePoint2d odGePoint2d2 = new OdGePoint2d(num18, num19);
				odDbPolyline.addVertexAt(num17, odGePoint2d2, 0.0, num20, num20);
			}
			else if (abstractPathVertex2 is ArcPathVertex)
			{
				long num21 = widthMode ? abstractVoid.SharedLineThickness : 0L;
				long centerAngle5 = ArcMath.GetCenterAngle(abstractPathVertex2.SharedStartAngle, abstractPathVertex2.SharedEndAngle, abstractPathVertex2.SharedIsClockwise);
				if (centerAngle5 == 0L || centerAngle5 == 360000000000L)
				{
					this.AddBulgedSegmentPolyline(odDbPolyline, num17, abstractPathVertex2.SharedPointX, abstractPathVertex2.SharedPointY, abstractPathVertex2.SharedRadius, num21);
				}
				else
				{
					this.AddArcSegment(odDbPolyline, num17, abstractPathVertex2.SharedStartPointX, abstractPathVertex2.SharedStartPointY, abstractPathVertex2.SharedEndPointX, abstractPathVertex2.SharedEndPointY, centerAngle5, abstractPathVertex2.SharedIsClockwise, num21);
				}
			}
		}
		odDbPolyline.setClosed(true);
		// Cutouts are written after the outer outline is closed, each as its own entity.
		if (abstractVoid.SharedInnerObjects != null)
		{
			foreach (PCB.AbstractData innerObject in abstractVoid.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
			{
				this.WriteCutoutOutline(m, x, innerObject as PCB.Cutout);
			}
		}
	}

	/// <summary>
	/// Writes one segment from y to z with width aa. A width of zero or less gives a hairline with
	/// no caps, even when routecap is set.
	/// </summary>
	private void AppendLineSegment(OdDbBlockTableRecord m, OdDbObjectId x, PointLClass y, PointLClass z, long aa)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = m.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(x);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(string.Empty));
		bool routecap = OdWriteParam.routecap;
		if (aa > 0L)
		{
			this.AddWideSegment(odDbPolyline, 0U, y.X, y.Y, z.X, z.Y, aa);
			if (routecap)
			{
				long num = aa / 2L;
				long num2 = num / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, y.X, y.Y, num2, num);
				this.AddBulgedQuadPolyline(m, x, 0U, z.X, z.Y, num2, num);
				return;
			}
		}
		else
		{
			this.AddWideSegment(odDbPolyline, 0U, y.X, y.Y, z.X, z.Y, 0L);
		}
	}

	/// <summary>
	/// Writes one photoplot segment ending at z with aperture width aa in millimetres, converted to
	/// drawing units. Round caps are always drawn here, whatever routecap says. Object types other
	/// than LINE and ARC leave an empty polyline.
	/// </summary>
	private void AppendGerberSegment(OdDbBlockTableRecord m, OdDbObjectId x, RS274XElement y, RS274XElement z, double aa)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = m.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(x);
		bool flag = true;
		long num = UnitConverterD.Mm2Du(aa);
		if (z.ObjType == OBJECT_TYPE.LINE)
		{
			this.AddWideSegment(odDbPolyline, 0U, y.X_ADJ, y.Y_ADJ, z.X_ADJ, z.Y_ADJ, num);
			if (flag)
			{
				// num is halved in place, so it must not be used as the full width after this
				// point.
				num /= 2L;
				long num2 = num / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, y.X_ADJ, y.Y_ADJ, num2, num);
				this.AddBulgedQuadPolyline(m, x, 0U, z.X_ADJ, z.Y_ADJ, num2, num);
				return;
			}
		}
		else if (z.ObjType == OBJECT_TYPE.ARC)
		{
			// The arc centre is stored as an offset from the start point y. The radius is the
			// distance from the start point to that centre.
			long num3 = y.X_ADJ + z.Center_X_ADJ;
			long num4 = y.Y_ADJ + z.Center_Y_ADJ;
			long distance = GetDistance.PointToPoint(y.X_ADJ, y.Y_ADJ, num3, num4);
			// COUNTER interpolation is passed as the clockwise flag in both GetCenterAngle and
			// AddArcSegment. The same flag has to go to both calls.
			bool flag2 = z.LineInterp == LINE_INTERPOLATION.COUNTER;
			long centerAngle = ArcMath.GetCenterAngle(num3, num4, y.X_ADJ, y.Y_ADJ, z.X_ADJ, z.Y_ADJ, flag2);
			// A full-turn arc is written as a complete circle of the full width and returns
			// without caps.
			if (centerAngle == 0L || centerAngle == 360000000000L)
			{
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, num3, num4, distance, num);
				return;
			}
			this.AddArcSegment(odDbPolyline, 0U, y.X_ADJ, y.Y_ADJ, z.X_ADJ, z.Y_ADJ, centerAngle, flag2, num);
			if (flag)
			{
				num /= 2L;
				distance = num / 2L;
				this.AddBulgedQuadPolyline(m, x, 0U, y.X_ADJ, y.Y_ADJ, distance, num);
				this.AddBulgedQuadPolyline(m, x, 0U, z.X_ADJ, z.Y_ADJ, distance, num);
			}
		}
	}
}
