/*
 * Converts drawing items, PCB items and photoplot segments into Teigha lightweight polylines
 * inside a block record. Each of the four writers creates one polyline, gives it the block's
 * database defaults, appends it to the block and sets its layer before any vertex is added. It
 * then fills the polyline from the item's geometry, converting integer drawing units to
 * millimetres with UnitConverterD. Straight strokes go through AddWideSegment, partial arcs
 * through AddArcSegment, full rings through AddBulgedSegmentPolyline, and round end caps through
 * AddBulgedQuadPolyline as separate entities. The global settings in OdWriteParam (routecap,
 * routemode, onepathmode) choose between hairline, widened and clearance shapes and decide whether
 * caps are added.
 */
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
	/// Writes one drawing item as a polyline appended to block blockRecord on layer layerId. Arcs, free lines and
	/// lines get round end caps as separate entities when routecap is set; circles, rectangles and
	/// polygons never get caps.
	/// </summary>
	private void DrawCircleClearance(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, AbstractData data)
	{
		// The polyline is appended to the block before it has any vertices, so every early return
		// below, including each failed cast, still leaves this entity in the block, possibly
		// empty.
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(layerId);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(data.SharedLineType.ToString()));
		// routecap is read once from the global export settings and only affects arcs, free lines
		// and lines.
		bool routecap = OdWriteParam.routecap;
		if (data.ObjectType == ItemType.ArcItem)
		{
			Arc arc = data as Arc;
			if (arc == null)
			{
				return;
			}
			PointL startPoint = arc.GetStartAnglePoint();
			PointL endPoint = arc.GetEndAnglePoint();
			PointL centerPoint = arc.CenterPoint();
			// The centre angle is derived from the centre and the two end points in the arc's
			// winding direction, and it picks between the full-ring path and the partial-arc path.
			long centerAngle = ArcMath.GetCenterAngle(arc.CenterX, arc.CenterY, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, arc.IsClockwise);
			// A centre angle of 0 or 360000000000 is handled as a full circle: one ring around the
			// centre at the arc's radius and thickness, returned before any caps or extra
			// segments.
			if (centerAngle == 0L || centerAngle == 360000000000L)
			{
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, centerPoint.X, centerPoint.Y, arc.SharedRadius, data.SharedThickness);
				return;
			}
			this.AddArcSegment(odDbPolyline, 0U, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, centerAngle, arc.SharedIsClockwise, data.SharedThickness);
			if (routecap)
			{
				// Caps are sized from the thickness: 1000 gives a cap width of 500 and a cap
				// radius of 250. Integer division means 1001 gives the same 500 and 250.
				long capLineWidth = data.SharedThickness / 2L;
				long capRadius = capLineWidth / 2L;
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, startPoint.X, startPoint.Y, capRadius, capLineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, endPoint.X, endPoint.Y, capRadius, capLineWidth);
			}
			// For the Pai and Code circle types the arc also contributes straight pieces from
			// GetLineSegments, each written as its own two-vertex polyline rather than into
			// odDbPolyline.
			if (arc.SharedCircleType == CircleType.Pai || arc.SharedCircleType == CircleType.Code)
			{
				foreach (DrawingObjectBuilder.LineSegment lineSegment in arc.GetLineSegments())
				{
					OdDbPolyline newPoly = OdDbPolyline.createObject();
					((OdDbEntity)newPoly).setDatabaseDefaults(((OdDbObject)blockRecord).database());
					blockRecord.appendOdDbEntity((OdDbEntity)newPoly);
					((OdDbEntity)newPoly).setLayer(layerId);
					((OdDbEntity)newPoly).setLinetype(this.GetLineTypeName(data.SharedLineType.ToString()));
					// The width is converted to millimetres like the coordinates, and the same
					// value is used at both ends of the piece.
					double segmentWidth = UnitConverterD.Du2Mm((double)arc.SharedThickness);
					OdGePoint2d segmentStart = new OdGePoint2d(UnitConverterD.Du2Mm((double)lineSegment.P1.X), UnitConverterD.Du2Mm((double)lineSegment.P1.Y));
					OdGePoint2d segmentEnd = new OdGePoint2d(UnitConverterD.Du2Mm((double)lineSegment.P2.X), UnitConverterD.Du2Mm((double)lineSegment.P2.Y));
					newPoly.addVertexAt(0U, segmentStart, 0.0, segmentWidth, segmentWidth);
					newPoly.addVertexAt(1U, segmentEnd, 0.0, segmentWidth, segmentWidth);
					// Each extra piece gets its own pair of caps, so n pieces add 2n cap entities
					// on top of the arc's two.
					if (routecap)
					{
						long segmentCapLineWidth = data.SharedThickness / 2L;
						long capRadius = segmentCapLineWidth / 2L;
						this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, lineSegment.P1.X, lineSegment.P1.Y, capRadius, segmentCapLineWidth);
						this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, lineSegment.P2.X, lineSegment.P2.Y, capRadius, segmentCapLineWidth);
					}
				}
			}
			return;
		}
		if (data.ObjectType == ItemType.CircleItem)
		{
			Circle circle = data as Circle;
			if (circle == null)
			{
				return;
			}
			// A circle becomes one ring at its radius and thickness; circles never get caps.
			this.AddBulgedSegmentPolyline(odDbPolyline, 0U, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circle.SharedThickness);
			return;
		}
		else if (data.ObjectType == ItemType.RectangleItem)
		{
			Rectangle rectangle = data as Rectangle;
			if (rectangle == null)
			{
				return;
			}
			// Each segment adds only its start point P1, because the closed flag draws the last
			// side. Inserting at index 0 puts each new point ahead of the earlier ones, so the
			// vertex order is the reverse of the segment order.
			foreach (DrawingObjectBuilder.LineSegment rectangleSegment in rectangle.GetLineSegments())
			{
				double rectanglePointX = UnitConverterD.Du2Mm((double)rectangleSegment.P1.X);
				double rectanglePointY = UnitConverterD.Du2Mm((double)rectangleSegment.P1.Y);
				double rectangleLineWidth = UnitConverterD.Du2Mm((double)rectangle.SharedThickness);
				OdGePoint2d rectanglePoint = new OdGePoint2d(rectanglePointX, rectanglePointY);
				odDbPolyline.addVertexAt(0U, rectanglePoint, 0.0, rectangleLineWidth, rectangleLineWidth);
			}
			// Closing is what draws the edge from the final vertex back to the first.
			odDbPolyline.setClosed(true);
			return;
		}
		else if (data.ObjectType == ItemType.PolygonItem)
		{
			Polygon polygon = data as Polygon;
			if (polygon == null)
			{
				return;
			}
			// Same scheme as the rectangle: one start point per segment, inserted at index 0, then
			// the polyline is closed.
			foreach (DrawingObjectBuilder.LineSegment polygonSegment in polygon.GetLineSegments())
			{
				double polygonPointX = UnitConverterD.Du2Mm((double)polygonSegment.P1.X);
				double polygonPointY = UnitConverterD.Du2Mm((double)polygonSegment.P1.Y);
				double polygonLineWidth = UnitConverterD.Du2Mm((double)polygon.SharedThickness);
				OdGePoint2d polygonPoint = new OdGePoint2d(polygonPointX, polygonPointY);
				odDbPolyline.addVertexAt(0U, polygonPoint, 0.0, polygonLineWidth, polygonLineWidth);
			}
			odDbPolyline.setClosed(true);
			return;
		}
		else if (data.ObjectType == ItemType.FreeLineItem)
		{
			FreeLine freeLine = data as FreeLine;
			if (freeLine == null)
			{
				return;
			}
			// A free line stays open, so the last segment adds both P1 and P2 to include the end
			// point, while every other segment adds only P1. Three segments give four vertices,
			// again in reverse order because each is inserted at index 0.
			DrawingObjectBuilder.LineSegment[] lineSegments = freeLine.GetLineSegments();
			for (int i = 0; i < lineSegments.Length; i++)
			{
				double freeLinePointX = UnitConverterD.Du2Mm((double)lineSegments[i].P1.X);
				double freeLinePointY = UnitConverterD.Du2Mm((double)lineSegments[i].P1.Y);
				double freeLineWidth = UnitConverterD.Du2Mm((double)freeLine.SharedThickness);
				OdGePoint2d freeLinePoint = new OdGePoint2d(freeLinePointX, freeLinePointY);
				odDbPolyline.addVertexAt(0U, freeLinePoint, 0.0, freeLineWidth, freeLineWidth);
				if (i == lineSegments.Length - 1)
				{
					freeLinePointX = UnitConverterD.Du2Mm((double)lineSegments[i].P2.X);
					freeLinePointY = UnitConverterD.Du2Mm((double)lineSegments[i].P2.Y);
					freeLineWidth = UnitConverterD.Du2Mm((double)freeLine.SharedThickness);
					freeLinePoint = new OdGePoint2d(freeLinePointX, freeLinePointY);
					odDbPolyline.addVertexAt(0U, freeLinePoint, 0.0, freeLineWidth, freeLineWidth);
				}
			}
			if (routecap)
			{
				long freeLineCapLineWidth = data.SharedThickness / 2L;
				long freeLineCapRadius = freeLineCapLineWidth / 2L;
				// Caps go on the first segment's start and the last segment's end, the two open
				// ends of the path. Inner joints get none.
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, lineSegments[0].P1.X, lineSegments[0].P1.Y, freeLineCapRadius, freeLineCapLineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, lineSegments[lineSegments.Length - 1].P2.X, lineSegments[lineSegments.Length - 1].P2.Y, freeLineCapRadius, freeLineCapLineWidth);
			}
			return;
		}
		else
		{
			// Every item type not matched above lands here and is handled as a line. Anything that
			// is not a Line returns, leaving the empty polyline in the block.
			Line line = data as Line;
			if (line == null)
			{
				return;
			}
			this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedThickness);
			if (routecap)
			{
				long lineCapLineWidth = data.SharedThickness / 2L;
				long lineCapRadius = lineCapLineWidth / 2L;
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedStartPointX, data.SharedStartPointY, lineCapRadius, lineCapLineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedEndPointX, data.SharedEndPointY, lineCapRadius, lineCapLineWidth);
			}
			return;
		}
	}

	/// <summary>
	/// Writes one PCB item as a polyline, with its shape chosen by the item's type bit and the
	/// global route mode. In clearance mode, lines and arcs with positive thickness become closed
	/// hairline clearance outlines. In width mode, strokes carry their thickness and may get caps.
	/// Otherwise they are written with zero width. Copper, area and fill items share a void path
	/// that writes the boundary and, in one branch, the cutouts.
	/// </summary>
	private void WritePcbItem(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, PCB.AbstractData data)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(layerId);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(data.SharedLineType.ToString()));
		// Both flags compare the same routemode value, so at most one of them is true.
		bool isClearanceMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Clearance;
		bool widthMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Width;
		bool routecap = OdWriteParam.routecap;
		// Only lines and arcs with positive thickness are outlined here. A zero-thickness line or
		// arc in clearance mode falls through to the switch and is written as a zero-width centre
		// line.
		if (isClearanceMode && data.ItemTypeBit.EqualsAny(PCBItemType.BitType.Line, PCBItemType.BitType.Arc) && data.SharedLineThickness > 0L)
		{
			odDbPolyline.setClosed(true);
			// Vectors from every returned group go into this one polyline, each appended at the
			// current vertex count so their order is kept. All widths are 0.
			foreach (Vectors vectors in data.GetClosedClearanceVectors(0, 0L))
			{
				foreach (AbstractVector abstractVector in vectors)
				{
					uint vertexIndex = odDbPolyline.numVerts();
					if (abstractVector is VectorCircle)
					{
						this.AddBulgedSegmentPolyline(odDbPolyline, vertexIndex, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
					}
					else if (abstractVector is VectorArc)
					{
						long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
						this.AddArcSegment(odDbPolyline, vertexIndex, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
					}
					else if (abstractVector is VectorLine)
					{
						double pointX = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
						double pointY = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
						OdGePoint2d vertexPoint = new OdGePoint2d(pointX, pointY);
						// A straight vector adds only its start point. The edge to the following
						// vertex, or back to the first vertex for the last one, stands in for its
						// end.
						odDbPolyline.addVertexAt(vertexIndex, vertexPoint, 0.0);
					}
				}
			}
			return;
		}
		switch (data.ItemTypeBit)
		{
		case PCBItemType.BitType.Line:
		{
			PCB.Line line = data as PCB.Line;
			if (line == null)
			{
				return;
			}
			// In width mode the line carries its thickness and may get caps; otherwise it is
			// written with width 0 and never gets caps.
			if (widthMode)
			{
				this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness);
				if (routecap)
				{
					// Cap sizing is the same as in the drawing-item path: half the thickness for
					// the cap width, half of that for the cap radius.
					long capLineWidth = data.SharedLineThickness / 2L;
					long capRadius = capLineWidth / 2L;
					this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedStartPointX, data.SharedStartPointY, capRadius, capLineWidth);
					this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedEndPointX, data.SharedEndPointY, capRadius, capLineWidth);
				}
				return;
			}
			this.AddWideSegment(odDbPolyline, 0U, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, 0L);
			return;
		}
		case PCBItemType.BitType.Arc:
		{
			PCB.Arc arc = data as PCB.Arc;
			if (arc == null)
			{
				return;
			}
			PointL startPoint = arc.GetStartPoint();
			PointL endPoint = arc.GetEndPoint();
			PointL arcCenter = arc.CenterPoint();
			// Here the centre angle comes from the stored start and end angles rather than from
			// points.
			long centerAngle2 = ArcMath.GetCenterAngle(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise);
			// Full-turn arcs are written as a ring at the arc's radius. No caps are drawn in this
			// case, even in width mode.
			if (centerAngle2 == 0L || centerAngle2 == 360000000000L)
			{
				if (widthMode)
				{
					this.AddBulgedSegmentPolyline(odDbPolyline, 0U, arcCenter.X, arcCenter.Y, arc.SharedRadius, arc.SharedLineThickness);
					return;
				}
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, arcCenter.X, arcCenter.Y, arc.SharedRadius, 0L);
				return;
			}
			else
			{
				if (widthMode)
				{
					this.AddArcSegment(odDbPolyline, 0U, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, centerAngle2, arc.SharedIsClockwise, arc.SharedLineThickness);
					if (routecap)
					{
						long arcCapLineWidth = data.SharedLineThickness / 2L;
						long arcCapRadius = arcCapLineWidth / 2L;
						this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedStartPointX, data.SharedStartPointY, arcCapRadius, arcCapLineWidth);
						this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, data.SharedEndPointX, data.SharedEndPointY, arcCapRadius, arcCapLineWidth);
					}
					return;
				}
				this.AddArcSegment(odDbPolyline, 0U, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, centerAngle2, arc.SharedIsClockwise, 0L);
				return;
			}
		}
		case PCBItemType.BitType.Circle:
		{
			PCB.Circle circle = data as PCB.Circle;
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
			PCB.Rectangle rectangle = data as PCB.Rectangle;
			if (rectangle == null)
			{
				return;
			}
			// Outline vectors are appended in the order GetOutline returns them, and the polyline
			// is closed afterwards.
			foreach (AbstractVector outlineVector in rectangle.GetOutline())
			{
				uint outlineVertexIndex = odDbPolyline.numVerts();
				if (outlineVector is VectorCircle)
				{
					// Circle and arc pieces always get the rectangle's line thickness, whatever
					// the route mode, while straight pieces get it only in width mode.
					this.AddBulgedSegmentPolyline(odDbPolyline, outlineVertexIndex, outlineVector.SharedPointX, outlineVector.SharedPointY, outlineVector.SharedRadius, rectangle.SharedLineThickness);
				}
				else if (outlineVector is VectorArc)
				{
					long centerAngle3 = ArcMath.GetCenterAngle(outlineVector.SharedStartAngle, outlineVector.SharedEndAngle, outlineVector.SharedIsClockwise);
					// Full-turn arc pieces are written as rings centred on the vector's point.
					if (centerAngle3 == 0L || centerAngle3 == 360000000000L)
					{
						this.AddBulgedSegmentPolyline(odDbPolyline, outlineVertexIndex, outlineVector.SharedPointX, outlineVector.SharedPointY, outlineVector.SharedRadius, rectangle.SharedLineThickness);
					}
					else
					{
						this.AddArcSegment(odDbPolyline, outlineVertexIndex, outlineVector.SharedStartPointX, outlineVector.SharedStartPointY, outlineVector.SharedEndPointX, outlineVector.SharedEndPointY, centerAngle3, outlineVector.SharedIsClockwise, rectangle.SharedLineThickness);
					}
				}
				else if (outlineVector is VectorLine)
				{
					double outlinePointX = UnitConverterD.Du2Mm((double)outlineVector.SharedStartPointX);
					double outlinePointY = UnitConverterD.Du2Mm((double)outlineVector.SharedStartPointY);
					OdGePoint2d outlinePoint = new OdGePoint2d(outlinePointX, outlinePointY);
					double outlineWidth = widthMode ? UnitConverterD.Du2Mm((double)rectangle.SharedLineThickness) : 0.0;
					odDbPolyline.addVertexAt(outlineVertexIndex, outlinePoint, 0.0, outlineWidth, outlineWidth);
				}
			}
			odDbPolyline.setClosed(true);
			return;
		}
		// Copper and area items, and fill items whose type bit lies from Fill to Fill+4 inclusive,
		// continue to the void path after the switch. Every other bit returns here.
		case PCBItemType.BitType.Copper:
		case PCBItemType.BitType.Area:
			break;
		default:
			if (data.ItemTypeBit < PCBItemType.BitType.Fill || data.ItemTypeBit > PCBItemType.BitType.Fill + 4)
			{
				return;
			}
			break;
		}
		// Items of those types that are not an AbstractVoid return without vertices.
		AbstractVoid abstractVoid = data as AbstractVoid;
		if (abstractVoid == null)
		{
			return;
		}
		// One-path mode writes the single path from ToOnePath and returns, so the cutout loop at
		// the end runs only in the stored-vertex branch.
		if (OdWriteParam.onepathmode)
		{
			List<AbstractPathVertex> path = abstractVoid.ToOnePath();
			if (path.Any<AbstractPathVertex>())
			{
				// The loop runs one step past the end so index path.Count wraps to vertex 0 and
				// the outline returns to its start. With a single vertex, that wrap step is
				// skipped so the vertex is not added twice.
				for (int i = 0; i <= path.Count; i++)
				{
					if (path.Count != 1 || i != 1)
					{
						// With three vertices, i runs 0, 1, 2, 3 and reads vertices 0, 1, 2, 0.
						// With one vertex, i runs 0, 1, the step i = 1 is skipped, and only vertex
						// 0 is read.
						AbstractPathVertex abstractPathVertex = path[(i == path.Count) ? 0 : i];
						uint pathVertexIndex = odDbPolyline.numVerts();
						if (abstractPathVertex is LinePathVertex)
						{
							double pathPointX = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
							double pathPointY = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
							// Straight vertices have their width converted to millimetres here,
							// while arc widths are passed in drawing units to the helpers.
							double pathWidth = widthMode ? UnitConverterD.Du2Mm((double)abstractVoid.SharedLineThickness) : 0.0;
							OdGePoint2d pathPoint = new OdGePoint2d(pathPointX, pathPointY);
							odDbPolyline.addVertexAt(pathVertexIndex, pathPoint, 0.0, pathWidth, pathWidth);
						}
						else if (abstractPathVertex is ArcPathVertex)
						{
							// Arc vertices get the void's line thickness only in width mode and
							// are split into full rings and partial arcs by their centre angle.
							long pathArcWidth = widthMode ? abstractVoid.SharedLineThickness : 0L;
							long centerAngle4 = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
							if (centerAngle4 == 0L || centerAngle4 == 360000000000L)
							{
								this.AddBulgedSegmentPolyline(odDbPolyline, pathVertexIndex, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, pathArcWidth);
							}
							else
							{
								this.AddArcSegment(odDbPolyline, pathVertexIndex, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle4, abstractPathVertex.SharedIsClockwise, pathArcWidth);
							}
						}
					}
				}
			}
			// The closed flag is set even when the path is empty, which gives a closed polyline
			// with no vertices.
			odDbPolyline.setClosed(true);
			return;
		}
		// Without one-path mode the stored boundary vertices are written in order at the current
		// vertex count. The line and arc handling is the same as above, but there is no
		// wrap-around vertex.
		foreach (AbstractPathVertex storedVertex in abstractVoid.SharedPathVertexes)
		{
			uint storedVertexIndex = odDbPolyline.numVerts();
			if (storedVertex is LinePathVertex)
			{
				double storedPointX = UnitConverterD.Du2Mm((double)storedVertex.SharedPointX);
				double storedPointY = UnitConverterD.Du2Mm((double)storedVertex.SharedPointY);
				double storedWidth = widthMode ? UnitConverterD.Du2Mm((double)abstractVoid.SharedLineThickness) : 0.0;
				OdGePoint2d storedPoint = new OdGePoint2d(storedPointX, storedPointY);
				odDbPolyline.addVertexAt(storedVertexIndex, storedPoint, 0.0, storedWidth, storedWidth);
			}
			else if (storedVertex is ArcPathVertex)
			{
				long storedArcWidth = widthMode ? abstractVoid.SharedLineThickness : 0L;
				long centerAngle5 = ArcMath.GetCenterAngle(storedVertex.SharedStartAngle, storedVertex.SharedEndAngle, storedVertex.SharedIsClockwise);
				if (centerAngle5 == 0L || centerAngle5 == 360000000000L)
				{
					this.AddBulgedSegmentPolyline(odDbPolyline, storedVertexIndex, storedVertex.SharedPointX, storedVertex.SharedPointY, storedVertex.SharedRadius, storedArcWidth);
				}
				else
				{
					this.AddArcSegment(odDbPolyline, storedVertexIndex, storedVertex.SharedStartPointX, storedVertex.SharedStartPointY, storedVertex.SharedEndPointX, storedVertex.SharedEndPointY, centerAngle5, storedVertex.SharedIsClockwise, storedArcWidth);
				}
			}
		}
		odDbPolyline.setClosed(true);
		// Only inner objects of the Cutout type are written, each through WriteCutoutOutline on
		// the same block and layer.
		if (abstractVoid.SharedInnerObjects != null)
		{
			foreach (PCB.AbstractData innerObject in abstractVoid.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
			{
				this.WriteCutoutOutline(blockRecord, layerId, innerObject as PCB.Cutout);
			}
		}
	}

	/// <summary>
	/// Writes one segment from start to end with width thickness. A width of zero or less gives a hairline with
	/// no caps, even when routecap is set.
	/// </summary>
	private void AppendLineSegment(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, PointLClass start, PointLClass end, long thickness)
	{
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(layerId);
		((OdDbEntity)odDbPolyline).setLinetype(this.GetLineTypeName(string.Empty));
		bool routecap = OdWriteParam.routecap;
		// Only a positive thickness gets a widened segment and caps. Zero or negative thickness is
		// written with width 0.
		if (thickness > 0L)
		{
			this.AddWideSegment(odDbPolyline, 0U, start.X, start.Y, end.X, end.Y, thickness);
			if (routecap)
			{
				// Example: a thickness of 600 gives a cap width of 300 and a cap radius of 150.
				long capLineWidth = thickness / 2L;
				long capRadius = capLineWidth / 2L;
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, start.X, start.Y, capRadius, capLineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, end.X, end.Y, capRadius, capLineWidth);
				return;
			}
		}
		else
		{
			this.AddWideSegment(odDbPolyline, 0U, start.X, start.Y, end.X, end.Y, 0L);
		}
	}

	/// <summary>
	/// Writes one photoplot segment ending at endElement with aperture width apertureSize in millimetres, converted to
	/// drawing units. Round caps are always drawn here, whatever routecap says. Object types other
	/// than LINE and ARC leave an empty polyline.
	/// </summary>
	private void AppendGerberSegment(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, RS274XElement startElement, RS274XElement endElement, double apertureSize)
	{
		// Unlike the other writers, this polyline has no linetype set.
		OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
		OdDbPolyline odDbPolyline2 = odDbPolyline;
		OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
		((OdDbEntity)odDbPolyline2).setDatabaseDefaults(odDbDatabase);
		OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity((OdDbEntity)odDbPolyline);
		((OdDbEntity)odDbPolyline).setLayer(layerId);
		bool drawCaps = true;
		// The aperture size is converted from millimetres to drawing units because the segment
		// helpers take widths in drawing units.
		long lineWidth = UnitConverterD.Mm2Du(apertureSize);
		// The end element's object type decides the shape, while the start element supplies only
		// the starting point.
		if (endElement.ObjType == OBJECT_TYPE.LINE)
		{
			this.AddWideSegment(odDbPolyline, 0U, startElement.X_ADJ, startElement.Y_ADJ, endElement.X_ADJ, endElement.Y_ADJ, lineWidth);
			if (drawCaps)
			{
				// lineWidth is halved in place, so it must not be used as the full width after this
				// point.
				lineWidth /= 2L;
				// Example: a full width of 800 becomes 400 after halving, with a cap radius of
				// 200.
				long capRadius = lineWidth / 2L;
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, startElement.X_ADJ, startElement.Y_ADJ, capRadius, lineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, endElement.X_ADJ, endElement.Y_ADJ, capRadius, lineWidth);
				return;
			}
		}
		else if (endElement.ObjType == OBJECT_TYPE.ARC)
		{
			// The arc centre is stored as an offset from the start point startElement. The radius is the
			// distance from the start point to that centre.
			long centerX = startElement.X_ADJ + endElement.Center_X_ADJ;
			long centerY = startElement.Y_ADJ + endElement.Center_Y_ADJ;
			long distance = GetDistance.PointToPoint(startElement.X_ADJ, startElement.Y_ADJ, centerX, centerY);
			// Counter-clockwise interpolation on the end element becomes the direction flag for
			// both the centre-angle calculation and the arc writer.
			bool isCounterClockwise = endElement.LineInterp == LINE_INTERPOLATION.COUNTER;
			long centerAngle = ArcMath.GetCenterAngle(centerX, centerY, startElement.X_ADJ, startElement.Y_ADJ, endElement.X_ADJ, endElement.Y_ADJ, isCounterClockwise);
			// A full-turn arc is written as a ring around the computed centre at the computed
			// radius with the full aperture width, and it returns without caps.
			if (centerAngle == 0L || centerAngle == 360000000000L)
			{
				this.AddBulgedSegmentPolyline(odDbPolyline, 0U, centerX, centerY, distance, lineWidth);
				return;
			}
			this.AddArcSegment(odDbPolyline, 0U, startElement.X_ADJ, startElement.Y_ADJ, endElement.X_ADJ, endElement.Y_ADJ, centerAngle, isCounterClockwise, lineWidth);
			if (drawCaps)
			{
				lineWidth /= 2L;
				// distance is reused as the cap radius here, because the arc radius is not needed
				// once the arc segment is written.
				distance = lineWidth / 2L;
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, startElement.X_ADJ, startElement.Y_ADJ, distance, lineWidth);
				this.AddBulgedQuadPolyline(blockRecord, layerId, 0U, endElement.X_ADJ, endElement.Y_ADJ, distance, lineWidth);
			}
		}
	}
}
