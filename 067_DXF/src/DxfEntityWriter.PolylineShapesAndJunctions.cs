/*
 * Converts board and schematic items into DXF entities inside a Teigha block table record, using
 * lightweight polylines and one solid hatch type. Coordinates and widths arrive as integer design
 * units and are converted with Du2Mm, and angles with Du2Radian, just before each vertex is
 * written. The entry methods pick a shape from the item's runtime type and from the static
 * OdWriteParam route mode and cap flag, which are read on every call. Vertex helpers append to a
 * polyline the caller owns, starting at a caller-given index, while entity helpers create, append
 * and style a polyline or hatch of their own. Route end caps and junction discs are written as
 * separate entities rather than as vertices of the route polyline.
 */
using System;
using System.Drawing;
using Renrano;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;

using Teigha.Core;

using GeDouble = System.Double;
using OdUInt16 = System.UInt16;
using size_t = System.UInt32;
using ptrdiff_t = System.Int32;
using OdIntPtr = System.Int32;

#pragma warning disable 1591

/// <summary>
/// DXFエンティティ書き込み
/// </summary>
internal sealed partial class DxfEntityWriter
{
  /// <summary>
  /// 描画要素(矩形クリアランス)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="data">データ</param>
  private void DrawRectangleClearance(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
  {
    // Only Rectangle items are handled; any other type returns without writing anything to the
    // block.
    if (!(data is Renrano.Data.PCB.Rectangle))
    {
      return;
    }
    // The outline path is taken only in the オリジナル route mode with a positive line thickness; every
    // other combination goes to WritePcbItem below.
    if (Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル && data.SharedLineThickness > 0)
    {
      // Each closed vector set becomes its own closed polyline, so an item that yields n sets
      // produces n separate entities.
      foreach (Vectors vs in data.GetClosedClearanceVectors(0, 0L))
      {
        Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
        // Defaults are applied first so that the layer and linetype set explicitly below override
        // the database defaults rather than being overwritten by them.
        p . setDatabaseDefaults (blockRecord . database ());
        Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
        p . setLayer (layerId);
        p . setLinetype (GetLineTypeName (data.SharedLineType.ToString ()));
        // Closing the polyline adds the segment from the last vertex back to the first, which
        // supplies the outline's final edge.
        p . setClosed (true);
        foreach (AbstractVector v in vs)
        {
          // The vertex count is read again before each vector, so every helper appends after the
          // vertices already written and the outline keeps the order of the vectors.
          uint vertexIndex = p.numVerts();
          if (v is VectorCircle)
          {
            // A circle vector adds four zero-width vertices, which draw two arcs between the
            // circle's left and right points.
            AddBulgedSegmentPolyline(p, vertexIndex, v.SharedPointX, v.SharedPointY, v.SharedRadius, 0L);
          }
          else if (v is VectorArc)
          {
            // The included angle comes from the start angle, end angle and direction;
            // AddArcSegment turns it into a bulge.
            long centerAngle = ArcMath.GetCenterAngle(v.SharedStartAngle, v.SharedEndAngle, v.SharedIsClockwise);
            AddArcSegment(p, vertexIndex, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, centerAngle, v.SharedIsClockwise, 0L);
          }
          else if (v is VectorLine)
          {
            // A line vector contributes only its start point. Its end is reached by the straight
            // segment to the next vector's first vertex, or by the closing segment when it is the
            // last vector.
            GeDouble vx = UnitConverterD.Du2Mm(v.SharedStartPointX);
            GeDouble vy = UnitConverterD.Du2Mm(v.SharedStartPointY);
            Teigha.Core.OdGePoint2d vertexPoint = new Teigha.Core.OdGePoint2d(vx, vy);
            // A bulge of 0 makes the segment leaving this vertex straight.
            p.addVertexAt(vertexIndex, vertexPoint, 0d);
          }
        }
      }
    }
    else
    {
      // Items outside the outline case are written by the general item writer.
      WritePcbItem(blockRecord, layerId, data);
    }
  }

  /// <summary>
  /// 描画要素(円クリアランス)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="data">データ</param>
  private void DrawCircleClearance(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
  {
    // Mirrors DrawRectangleClearance step for step but accepts only Circle items; any other type
    // returns without output.
    if (!(data is Renrano.Data.PCB.Circle))
    {
      return;
    }
    // The same route mode and thickness test as for rectangles decides between the outline path
    // and the fallback writer.
    if (Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル && data.SharedLineThickness > 0)
    {
      foreach (Vectors vs in data.GetClosedClearanceVectors(0, 0L))
      {
        Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
        p . setDatabaseDefaults (blockRecord . database ());
        Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
        p . setLayer (layerId);
        p . setLinetype (GetLineTypeName (data.SharedLineType.ToString ()));
        p . setClosed (true);
        foreach (AbstractVector v in vs)
        {
          // Reading numVerts before each vector keeps the appended vertices in vector order within
          // this set's polyline.
          uint vertexIndex = p.numVerts();
          if (v is VectorCircle)
          {
            AddBulgedSegmentPolyline(p, vertexIndex, v.SharedPointX, v.SharedPointY, v.SharedRadius, 0L);
          }
          else if (v is VectorArc)
          {
            long centerAngle = ArcMath.GetCenterAngle(v.SharedStartAngle, v.SharedEndAngle, v.SharedIsClockwise);
            AddArcSegment(p, vertexIndex, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, centerAngle, v.SharedIsClockwise, 0L);
          }
          else if (v is VectorLine)
          {
            // As in the rectangle case, a line vector writes only its start point and relies on
            // the next vertex or the closing segment for its end.
            GeDouble vx = UnitConverterD.Du2Mm(v.SharedStartPointX);
            GeDouble vy = UnitConverterD.Du2Mm(v.SharedStartPointY);
            Teigha.Core.OdGePoint2d vertexPoint = new Teigha.Core.OdGePoint2d(vx, vy);
            p.addVertexAt(vertexIndex, vertexPoint, 0d);
          }
        }
      }
    }
    else
    {
      // Other route modes, or a thickness of zero or less, fall back to the general item writer.
      WritePcbItem(blockRecord, layerId, data);
    }
  }

  /// <summary>
  /// 描画要素 (直線)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="start">直線始点</param>
  /// <param name="end">直線終点</param>
  /// <param name="lineTypeName">線種</param>
  private void AddLinePolyline(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Teigha.Core.OdGePoint2d start, Teigha.Core.OdGePoint2d end, string lineTypeName)
  {
    // Creates a stand-alone entity. The given line type name is passed through GetLineTypeName
    // before it is applied.
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      p . setLinetype (GetLineTypeName (lineTypeName));
      // The polyline is an open two-vertex line of zero width from start to end.
      p.addVertexAt(0, start);
      p.addVertexAt(1, end);
    }
  }

  /// <summary>
  /// 描画要素(線分)
  /// </summary>
  /// <param name="polyline">ポリライン</param>
  /// <param name="vertexIndex">頂点インデックス</param>
  /// <param name="startX">始点X</param>
  /// <param name="startY">始点Y</param>
  /// <param name="endX">終点X</param>
  /// <param name="endY">終点Y</param>
  /// <param name="lineWidth">線幅</param>
  private void AddWideSegment(Teigha.TD.OdDbPolyline polyline, uint vertexIndex, long startX, long startY, long endX, long endY, long lineWidth)
  {
    // The converted width is used as both the start and end width of the first vertex, so the
    // segment keeps a constant width along its length.
    GeDouble convertedWidth = UnitConverterD.Du2Mm(lineWidth);
    GeDouble width = convertedWidth;
    Teigha.Core.OdGePoint2d startPoint = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(startX), UnitConverterD.Du2Mm(startY));
    Teigha.Core.OdGePoint2d endPoint = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(endX), UnitConverterD.Du2Mm(endY));
    // Both vertices are written with bulge 0, so the segment is straight. Callers in this file
    // pass index 0u on an empty polyline, so these become vertices 0 and 1.
    polyline . addVertexAt (vertexIndex , startPoint , 0d , width , width);
    polyline . addVertexAt (vertexIndex + 1 , endPoint , 0d , width , width);
  }

  /// <summary>
  /// 描画要素(半円ポリライン)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="start">始点</param>
  /// <param name="end">終点</param>
  private void AddSemicirclePolyline(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Teigha.Core.OdGePoint2d start, Teigha.Core.OdGePoint2d end)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      // The linetype name comes from resource string 24699 rather than from the caller.
      p . setLinetype (GetLineTypeName (ResourceStrings.LookupString (24699)));
      // In DXF a bulge is the tangent of a quarter of the included angle of the arc leaving that
      // vertex, and a positive value draws that arc counterclockwise.
      GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
      p.addVertexAt(0u, start, bulge);
      // Vertex 1 has bulge 0, and the segment it starts runs to vertex 2 at the same point, so it
      // has zero length.
      p.addVertexAt(1u, end, 0d);
      // Vertex 2 repeats point end and vertex 3 repeats start. The second arc starts where the first one
      // ended, which is why the points are written in the order start, end, end, start.
      p.addVertexAt(2u, end, bulge);
      // Both arcs carry the same positive bulge but run in opposite directions (start to end, then
      // end to start), so they curve to opposite sides of the chord and together enclose a loop.
      // The polyline is not closed, so no segment follows vertex 3.
      p.addVertexAt(3u, start, 0d);
    }
  }

  /// <summary>
  /// 描画要素(丸端)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="vertexIndex">頂点インデックス</param>
  /// <param name="centerX">中心X</param>
  /// <param name="centerY">中心Y</param>
  /// <param name="radius">半径</param>
  /// <param name="lineWidth">線幅</param>
  private void AddBulgedQuadPolyline(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, uint vertexIndex, long centerX, long centerY, long radius, long lineWidth)
  {
    // Unlike AddBulgedSegmentPolyline, this creates and appends its own polyline. vertexIndex is
    // used as the first index, and every caller in this file passes 0u on the fresh polyline.
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      // The linetype name comes from resource string 24688.
      p . setLinetype (GetLineTypeName (ResourceStrings.LookupString (24688)));
      // This is the same bulge as the semicircle polyline. Two arcs between left and right make a
      // full circle around the centre (centerX, centerY) with the given radius.
      GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
      // Left and right lie on the horizontal line through the centre. Example in design units:
      // centre (1000, 500) with radius 200 gives left (800, 500) and right (1200, 500), each
      // converted to millimetres.
      GeDouble lx = UnitConverterD.Du2Mm(centerX - radius);
      GeDouble ly = UnitConverterD.Du2Mm(centerY);
      GeDouble rx = UnitConverterD.Du2Mm(centerX + radius);
      GeDouble ry = UnitConverterD.Du2Mm(centerY);
      GeDouble width = UnitConverterD.Du2Mm(lineWidth);
      Teigha.Core.OdGePoint2d left = new Teigha.Core.OdGePoint2d(lx, ly);
      Teigha.Core.OdGePoint2d right = new Teigha.Core.OdGePoint2d(rx, ry);
      // Each vertex carries width, so the stroke is centred on the radius. The drawn ring spans
      // radius radius-lineWidth/2 to radius+lineWidth/2.
      p.addVertexAt(vertexIndex, left, bulge, width, width);
      // As in the semicircle, the segment from vertex +1 to vertex +2 joins two copies of the
      // right point and has zero length.
      p.addVertexAt(vertexIndex + 1, right, 0d, width, width);
      p.addVertexAt(vertexIndex + 2, right, bulge, width, width);
      // The polyline is left open; the second arc already ends back at the left point.
      p.addVertexAt(vertexIndex + 3, left, 0d, width, width);
    }
  }

  /// <summary>
  /// 描画要素(円)
  /// </summary>
  /// <param name="polyline">ポリライン</param>
  /// <param name="vertexIndex">頂点インデックス</param>
  /// <param name="centerX">中心X</param>
  /// <param name="centerY">中心Y</param>
  /// <param name="radius">半径</param>
  /// <param name="lineWidth">線幅</param>
  private void AddBulgedSegmentPolyline(Teigha.TD.OdDbPolyline polyline, uint vertexIndex, long centerX, long centerY, long radius, long lineWidth)
  {
    // This is the same two-arc circle as AddBulgedQuadPolyline, but it is appended to the given polyline
    // starting at index vertexIndex. Vertices vertexIndex..vertexIndex+3 are used, so the caller must pass the current vertex
    // count to keep earlier vertices in order.
    GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
    GeDouble lx = UnitConverterD.Du2Mm(centerX - radius);
    GeDouble ly = UnitConverterD.Du2Mm(centerY);
    GeDouble rx = UnitConverterD.Du2Mm(centerX + radius);
    GeDouble ry = UnitConverterD.Du2Mm(centerY);
    // Every call in this file passes 0L for lineWidth, so the circle is written as a zero-width
    // line inside a clearance outline.
    GeDouble width = UnitConverterD.Du2Mm(lineWidth);
    Teigha.Core.OdGePoint2d left = new Teigha.Core.OdGePoint2d(lx, ly);
    Teigha.Core.OdGePoint2d right = new Teigha.Core.OdGePoint2d(rx, ry);
    // The segment from the host polyline's previous vertex to left is shaped by that earlier
    // vertex's own bulge, which is straight for the line and arc writers in this file.
    polyline.addVertexAt(vertexIndex, left, bulge, width, width);
    polyline.addVertexAt(vertexIndex + 1, right, 0d, width, width);
    polyline.addVertexAt(vertexIndex + 2, right, bulge, width, width);
    polyline.addVertexAt(vertexIndex + 3, left, 0d, width, width);
  }

  /// <summary>
  /// 描画要素(弧線)
  /// </summary>
  /// <param name="polyline">ポリライン</param>
  /// <param name="vertexIndex">頂点インデックス</param>
  /// <param name="startX">始点X</param>
  /// <param name="startY">始点Y</param>
  /// <param name="endX">終点X</param>
  /// <param name="endY">終点Y</param>
  /// <param name="centerAngle">中心角</param>
  /// <param name="isClockwise">時計回りフラグ</param>
  /// <param name="lineWidth">線幅</param>
  private void AddArcSegment(Teigha.TD.OdDbPolyline polyline, uint vertexIndex, long startX, long startY, long endX, long endY, long centerAngle, bool isClockwise, long lineWidth)
  {
    // The bulge is the tangent of a quarter of the included angle in radians. For example, an
    // angle of π/2 gives tan(π/8) ≈ 0.414, and π gives 1, which is a half circle.
    GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(centerAngle) / 4);
    // A negative bulge draws the arc clockwise, so the direction flag only flips the sign and
    // leaves the magnitude unchanged.
    GeDouble signedBulge = isClockwise ? -bulge : bulge;
    GeDouble convertedWidth = UnitConverterD.Du2Mm(lineWidth);
    GeDouble width = convertedWidth;
    Teigha.Core.OdGePoint2d startPoint = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(startX), UnitConverterD.Du2Mm(startY));
    Teigha.Core.OdGePoint2d endPoint = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(endX), UnitConverterD.Du2Mm(endY));
    // Only the start vertex carries the bulge. The end vertex gets 0, so whatever segment follows
    // it is straight.
    polyline . addVertexAt (vertexIndex , startPoint , signedBulge , width , width);
    polyline . addVertexAt (vertexIndex + 1 , endPoint , 0d , width , width);
  }

  /// <summary>
  /// 描画要素(矩形)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="rectangle">矩形</param>
  private void AddRectangleOutline(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, System.Drawing.RectangleL rectangle)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      // Rectangle X and Y are treated as one corner, and Width and Height as the extents from that
      // corner.
      GeDouble originX = UnitConverterD.Du2Mm(rectangle.X);
      GeDouble originY = UnitConverterD.Du2Mm(rectangle.Y);
      GeDouble width = UnitConverterD.Du2Mm(rectangle.Width);
      GeDouble height = UnitConverterD.Du2Mm(rectangle.Height);
      // Corners are ordered origin, along X, opposite, along Y. Example: X=0, Y=0, Width=10 mm and
      // Height=5 mm give (0,0), (10,0), (10,5), (0,5), which is counterclockwise when both extents
      // are positive.
      Teigha.Core.OdGePoint2d cornerAtOrigin = new Teigha.Core.OdGePoint2d(originX, originY);
      Teigha.Core.OdGePoint2d cornerAlongX = new Teigha.Core.OdGePoint2d(originX + width, originY);
      Teigha.Core.OdGePoint2d cornerOpposite = new Teigha.Core.OdGePoint2d(originX + width, originY + height);
      Teigha.Core.OdGePoint2d cornerAlongY = new Teigha.Core.OdGePoint2d(originX, originY + height);
      p.addVertexAt(0u, cornerAtOrigin);
      p.addVertexAt(1u, cornerAlongX);
      p.addVertexAt(2u, cornerOpposite);
      p.addVertexAt(3u, cornerAlongY);
      // Closing adds the fourth edge, from the corner along Y back to the origin corner.
      p . setClosed (true);
    }
  }

  /// <summary>
  /// 描画要素(塗りつぶし円)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="centerX">中心座標-X</param>
  /// <param name="centerY">中心座標-Y</param>
  /// <param name="radius">半径</param>
  /// <param name="color">カラー</param>
  private void AddCircleHatch(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, long centerX, long centerY, long radius, Teigha.TD.OdCmColor color)
  {
    Teigha.TD.OdDbHatch p = Teigha.TD.OdDbHatch.createObject();
    Teigha.Core.OdGeCircArc2d circle = new Teigha.Core.OdGeCircArc2d();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      // A non-associative hatch is not tied to boundary objects in the drawing; its loop is given
      // directly as geometry.
      p . setAssociative (false);
      // The predefined pattern name comes from resource string 24581, and the normal style fills
      // the area inside the loop.
      p . setPattern (Teigha.TD.OdDbHatch.HatchPatternType.kPreDefined , ResourceStrings.LookupString (24581));
      p . setHatchStyle (Teigha.TD.OdDbHatch.HatchStyle.kNormal);
      GeDouble centerXMm = UnitConverterD.Du2Mm(centerX);
      GeDouble centerYMm = UnitConverterD.Du2Mm(centerY);
      GeDouble radiusMm = UnitConverterD.Du2Mm(radius);
      // The centre and radius are converted to millimetres before they are set on the circle.
      circle.setCenter(new Teigha.Core.OdGePoint2d(centerXMm, centerYMm));
      circle.setRadius(radiusMm);
      // The colour is set after setDatabaseDefaults, so it replaces the default entity colour.
      p . setColor (color);
      Teigha.TD.EdgeArray edges = new Teigha.TD.EdgeArray (false);
      edges . Add (circle);
      // boundary refers to the same EdgeArray as edges, so Clear removes the circle added above,
      // and the array ends up holding the circle exactly once.
      Teigha.TD.EdgeArray boundary = edges;
      boundary . Clear ();
      boundary . Add (circle);
      // The boundary is one circular edge, so the filled area is a disc of the given radius around (centerX,
      // centerY).
      p . appendLoop (0 , boundary);
    }
    // GC.SuppressFinalize stops the runtime from running the finalizer of the circle wrapper. This
    // happens only after appendLoop has taken the boundary.
    GC.SuppressFinalize (circle);
  }

  /// <summary>
  /// 描画要素(ジャンクション)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="data">データ</param>
  private void AddJunctionSymbol(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Renrano.Data.AbstractData data)
  {
    // Data that is not a Junction returns without writing anything.
    Renrano.Data.Junction junction = data as Renrano.Data.Junction;
    if (junction == null)
    {
      return;
    }
    // The colour starts as black (0, 0, 0) and stays black when no object entry is found for the
    // item's type.
    Teigha.TD.OdCmColor color = new Teigha.TD.OdCmColor();
    int red = 0;
    int green = 0;
    int blue = 0;
    color.setRGB((byte)red, (byte)green, (byte)blue);
    // The entry is looked up by the bit value of the object type; its Type5 value is converted to
    // the disc colour.
    Renrano.Utility.NotifyPair<System.BigInteger , string , string , bool , uint > objectEntry = FindObjectEntry(data.ObjectType.ToBit());
    if (objectEntry != null)
    {
      color = ConvertToColor(objectEntry.Type5);
    }
    long radius = data.SharedRadius;
    // Example: a SharedRadius of 150 is used as is. A SharedRadius of 0 with an owning core takes
    // the junction mode size instead. Without an owning core, SharedRadius is used even when it is
    // 0.
    if (junction.BelongDataCore != null)
    {
      radius = (data.SharedRadius != 0) ? data.SharedRadius : junction.BelongDataCore.SchematicEnvironment.Mode.JunctionMode.Size;
    }
    // The junction is drawn as a filled disc centred on its point.
    AddCircleHatch(blockRecord, layerId, data.SharedPointX, data.SharedPointY, radius, color);
  }

  /// <summary>
  /// 描画要素(配線)
  /// </summary>
  /// <param name="blockRecord">ブロックテーブルレコード</param>
  /// <param name="layerId">レイヤーID</param>
  /// <param name="data">データ</param>
  private void AddJunctionSymbol(Teigha.TD.OdDbBlockTableRecord blockRecord, Teigha.TD.OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
  {
    // The polyline is created and appended before any branch is chosen. If the data matches none
    // of the branches below, it stays in the block with no vertices.
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase blockDatabase = blockRecord . database ();
      p . setDatabaseDefaults (blockDatabase);
      Teigha.TD.OdDbObjectId entityId = blockRecord . appendOdDbEntity (p);
      p . setLayer (layerId);
      p . setLinetype (GetLineTypeName (data.SharedLineType.ToString ()));
      // The route mode and cap flag are read once here and shared by every branch below.
      bool isOriginalMode = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル;
      bool isPolylineMode = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.ポリライン;
      bool drawCaps = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routecap;
      // This matches the clearance methods, except that one polyline collects the vertices of all
      // vector sets, so several sets are joined into a single closed entity.
      if (isOriginalMode && data.SharedLineThickness > 0)
      {
        // Closing is set before any vertex is added; the closed flag is a property of the polyline
        // and does not depend on the vertex count.
        p . setClosed (true);
        foreach (Vectors vectors in data .GetClosedClearanceVectors (0 , 0L))
        {
          Renrano.Data.PCB.Vectors v = vectors;
          foreach (AbstractVector vs in v)
          {
            uint vertexIndex = p.numVerts();
            if (vs is VectorCircle)
            {
              AddBulgedSegmentPolyline(p, vertexIndex, vs.SharedPointX, vs.SharedPointY, vs.SharedRadius, 0L);
            }
            else if (vs is VectorArc)
            {
              long centerAngle = ArcMath.GetCenterAngle(vs.SharedStartAngle, vs.SharedEndAngle, vs.SharedIsClockwise);
              AddArcSegment(p, vertexIndex, vs.SharedStartPointX, vs.SharedStartPointY, vs.SharedEndPointX, vs.SharedEndPointY, centerAngle, vs.SharedIsClockwise, 0L);
            }
            else if (vs is VectorLine)
            {
              GeDouble vx = UnitConverterD.Du2Mm(vs.SharedStartPointX);
              GeDouble vy = UnitConverterD.Du2Mm(vs.SharedStartPointY);
              Teigha.Core.OdGePoint2d vertexPoint = new Teigha.Core.OdGePoint2d(vx, vy);
              p.addVertexAt(vertexIndex, vertexPoint, 0d);
            }
          }
        }
      }
      else if (data is Renrano.Data.PCB.Route || data is Renrano.Data.PCB.ThermalLine)
      {
        // In the ポリライン mode the segment gets the route's real width. Every other mode writes the
        // centre line with zero width.
        if (isPolylineMode)
        {
          AddWideSegment(p, 0u, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedLineThickness);
          if (drawCaps)
          {
            // The cap circle has radius capLineWidth/2 and stroke width capLineWidth, so the stroke runs from radius 0
            // to capLineWidth and fills a disc whose diameter equals the route width. Example: a thickness
            // of 400 gives capLineWidth=200 and capRadius=100, filling a disc of radius 200. Integer division drops
            // the remainder for odd values.
            long capLineWidth = data.SharedLineThickness / 2;
            long capRadius = capLineWidth / 2;
            // Each cap is a separate polyline created by AddBulgedQuadPolyline, so index 0u refers
            // to that new entity and not to p.
            AddBulgedQuadPolyline(blockRecord, layerId, 0u, data.SharedStartPointX, data.SharedStartPointY, capRadius, capLineWidth);
            AddBulgedQuadPolyline(blockRecord, layerId, 0u, data.SharedEndPointX, data.SharedEndPointY, capRadius, capLineWidth);
          }
        }
        else
        {
          AddWideSegment(p, 0u, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, 0L);
        }
      }
      else if (data is Renrano.Data.PCB.ArcRoute)
      {
        // Arc routes follow the same split as straight routes: true width in the ポリライン mode, and
        // zero width otherwise.
        if (isPolylineMode)
        {
          long arcCenterAngle = ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise);
          // The thickness is applied to both arc vertices, so the arc keeps a constant width from
          // start to end.
          AddArcSegment(p, 0u, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, arcCenterAngle, data.SharedIsClockwise, data.SharedLineThickness);
          if (drawCaps)
          {
            // Example: a thickness of 300 gives an arc cap line width of 150 and a radius of 75,
            // so each cap stroke covers radius 0 to 150 around the arc's endpoint.
            long arcCapLineWidth = data.SharedLineThickness / 2;
            long arcCapRadius = arcCapLineWidth / 2;
            AddBulgedQuadPolyline(blockRecord, layerId, 0u, data.SharedStartPointX, data.SharedStartPointY, arcCapRadius, arcCapLineWidth);
            AddBulgedQuadPolyline(blockRecord, layerId, 0u, data.SharedEndPointX, data.SharedEndPointY, arcCapRadius, arcCapLineWidth);
          }
        }
        else
        {
          // This branch uses the same arc geometry as the ポリライン mode but passes 0L, so only the
          // centre line is drawn.
          long arcCenterAngle = ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise);
          AddArcSegment(p, 0u, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, arcCenterAngle, data.SharedIsClockwise, 0L);
        }
      }
    }
  }
}

#pragma warning restore 1591
