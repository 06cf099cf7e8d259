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
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">データ</param>
  private void DrawRectangleClearance(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Renrano.Data.PCB.AbstractData y)
  {
    // Items that are not rectangles produce no entity.
    if (!(y is Renrano.Data.PCB.Rectangle))
    {
      return;
    }
    // The traced clearance outline is used only in the original route mode and only for items with
    // a positive line thickness. Everything else goes through the generic item writer.
    if (Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル && y.SharedLineThickness > 0)
    {
      // Each closed vector loop becomes its own closed polyline.
      foreach (Vectors vs in y.GetClosedClearanceVectors(0, 0L))
      {
        Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
        // Database defaults are set before appending, and layer and line type are set afterwards,
        // so the explicit values replace the defaults.
        p . setDatabaseDefaults (m . database ());
        Teigha.TD.OdDbObjectId pid = m . appendOdDbEntity (p);
        p . setLayer (x);
        p . setLinetype (GetLineTypeName (y.SharedLineType.ToString ()));
        p . setClosed (true);
        foreach (AbstractVector v in vs)
        {
          // New vertices are appended at the current count, so the vectors' segments follow one
          // another in order.
          uint cnt = p.numVerts();
          if (v is VectorCircle)
          {
            AddBulgedSegmentPolyline(p, cnt, v.SharedPointX, v.SharedPointY, v.SharedRadius, 0L);
          }
          else if (v is VectorArc)
          {
            long cnt2 = ArcMath.GetCenterAngle(v.SharedStartAngle, v.SharedEndAngle, v.SharedIsClockwise);
            AddArcSegment(p, cnt, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, cnt2, v.SharedIsClockwise, 0L);
          }
          else if (v is VectorLine)
          {
            GeDouble vx = UnitConverterD.Du2Mm(v.SharedStartPointX);
            GeDouble vy = UnitConverterD.Du2Mm(v.SharedStartPointY);
            Teigha.Core.OdGePoint2d od = new Teigha.Core.OdGePoint2d(vx, vy);
            p.addVertexAt(cnt, od, 0d);
          }
        }
      }
    }
    else
    {
      WritePcbItem(m, x, y);
    }
  }

  /// <summary>
  /// 描画要素(円クリアランス)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">データ</param>
  private void DrawCircleClearance(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Renrano.Data.PCB.AbstractData y)
  {
    // Items that are not circles produce no entity.
    if (!(y is Renrano.Data.PCB.Circle))
    {
      return;
    }
    // The conditions are the same as for rectangle clearance: original route mode and a positive
    // thickness.
    if (Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル && y.SharedLineThickness > 0)
    {
      foreach (Vectors vs in y.GetClosedClearanceVectors(0, 0L))
      {
        Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
        p . setDatabaseDefaults (m . database ());
        Teigha.TD.OdDbObjectId pid = m . appendOdDbEntity (p);
        p . setLayer (x);
        p . setLinetype (GetLineTypeName (y.SharedLineType.ToString ()));
        p . setClosed (true);
        foreach (AbstractVector v in vs)
        {
          // Appending at the current vertex count keeps segments from successive vectors in order.
          uint cnt = p.numVerts();
          if (v is VectorCircle)
          {
            AddBulgedSegmentPolyline(p, cnt, v.SharedPointX, v.SharedPointY, v.SharedRadius, 0L);
          }
          else if (v is VectorArc)
          {
            long cnt2 = ArcMath.GetCenterAngle(v.SharedStartAngle, v.SharedEndAngle, v.SharedIsClockwise);
            AddArcSegment(p, cnt, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, cnt2, v.SharedIsClockwise, 0L);
          }
          else if (v is VectorLine)
          {
            GeDouble vx = UnitConverterD.Du2Mm(v.SharedStartPointX);
            GeDouble vy = UnitConverterD.Du2Mm(v.SharedStartPointY);
            Teigha.Core.OdGePoint2d od = new Teigha.Core.OdGePoint2d(vx, vy);
            p.addVertexAt(cnt, od, 0d);
          }
        }
      }
    }
    else
    {
      WritePcbItem(m, x, y);
    }
  }

  /// <summary>
  /// 描画要素 (直線)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">直線始点</param>
  /// <param name="z">直線終点</param>
  /// <param name="aa">線種</param>
  private void AddLinePolyline(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Teigha.Core.OdGePoint2d y, Teigha.Core.OdGePoint2d z, string aa)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      p . setLinetype (GetLineTypeName (aa));
      // The polyline is an open two-vertex line of zero width from y to z.
      p.addVertexAt(0, y);
      p.addVertexAt(1, z);
    }
  }

  /// <summary>
  /// 描画要素(線分)
  /// </summary>
  /// <param name="m">ポリライン</param>
  /// <param name="x">頂点インデックス</param>
  /// <param name="y">始点X</param>
  /// <param name="z">始点Y</param>
  /// <param name="aa">終点X</param>
  /// <param name="bb">終点Y</param>
  /// <param name="cc">線幅</param>
  private void AddWideSegment(Teigha.TD.OdDbPolyline m, uint x, long y, long z, long aa, long bb, long cc)
  {
    // The width is converted from internal units to millimetres like the coordinates, so both
    // share one scale.
    GeDouble ee = UnitConverterD.Du2Mm(cc);
    GeDouble dd = ee;
    Teigha.Core.OdGePoint2d ff = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(y), UnitConverterD.Du2Mm(z));
    Teigha.Core.OdGePoint2d gg = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(aa), UnitConverterD.Du2Mm(bb));
    // Start and end width are equal, so the stroke keeps a constant thickness along the segment.
    m . addVertexAt (x , ff , 0d , dd , dd);
    m . addVertexAt (x + 1 , gg , 0d , dd , dd);
  }

  /// <summary>
  /// 描画要素(半円ポリライン)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">始点</param>
  /// <param name="z">終点</param>
  private void AddSemicirclePolyline(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Teigha.Core.OdGePoint2d y, Teigha.Core.OdGePoint2d z)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      p . setLinetype (GetLineTypeName (ResourceStrings.LookupString (24699)));
      // Bulge is the tangent of a quarter of the included arc angle. Vertices 0→1 and 2→3 share
      // this bulge, so the loop is two arcs over the same chord, one out and one back, and it
      // closes into a circle.
      GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
      p.addVertexAt(0u, y, bulge);
      p.addVertexAt(1u, z, 0d);
      // Vertex 2 repeats point z and vertex 3 repeats y. The second arc starts where the first one
      // ended, which is why the points are written in the order y, z, z, y.
      p.addVertexAt(2u, z, bulge);
      p.addVertexAt(3u, y, 0d);
    }
  }

  /// <summary>
  /// 描画要素(丸端)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">頂点インデックス</param>
  /// <param name="z">中心X</param>
  /// <param name="aa">中心Y</param>
  /// <param name="bb">半径</param>
  /// <param name="cc">線幅</param>
  private void AddBulgedQuadPolyline(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, uint y, long z, long aa, long bb, long cc)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      p . setLinetype (GetLineTypeName (ResourceStrings.LookupString (24688)));
      // This is the same bulge as the semicircle polyline. Two arcs between left and right make a
      // full circle around the centre (z, aa) with radius bb.
      GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
      GeDouble lx = UnitConverterD.Du2Mm(z - bb);
      GeDouble ly = UnitConverterD.Du2Mm(aa);
      GeDouble rx = UnitConverterD.Du2Mm(z + bb);
      GeDouble ry = UnitConverterD.Du2Mm(aa);
      GeDouble width = UnitConverterD.Du2Mm(cc);
      Teigha.Core.OdGePoint2d left = new Teigha.Core.OdGePoint2d(lx, ly);
      Teigha.Core.OdGePoint2d right = new Teigha.Core.OdGePoint2d(rx, ry);
      // Each vertex carries width, so the stroke is centred on radius bb. The drawn ring spans
      // radius bb-cc/2 to bb+cc/2.
      p.addVertexAt(y, left, bulge, width, width);
      p.addVertexAt(y + 1, right, 0d, width, width);
      p.addVertexAt(y + 2, right, bulge, width, width);
      p.addVertexAt(y + 3, left, 0d, width, width);
    }
  }

  /// <summary>
  /// 描画要素(円)
  /// </summary>
  /// <param name="m">ポリライン</param>
  /// <param name="x">頂点インデックス</param>
  /// <param name="y">中心X</param>
  /// <param name="z">中心Y</param>
  /// <param name="aa">半径</param>
  /// <param name="bb">線幅</param>
  private void AddBulgedSegmentPolyline(Teigha.TD.OdDbPolyline m, uint x, long y, long z, long aa, long bb)
  {
    // This is the same two-arc circle as AddBulgedQuadPolyline, but it is appended to polyline m
    // starting at index x. Vertices x..x+3 are used, so the caller must pass the current vertex
    // count to keep earlier vertices in order.
    GeDouble bulge = Math.Tan(UnitConverterD.Du2Radian(1.8e+11) / 4d);
    GeDouble lx = UnitConverterD.Du2Mm(y - aa);
    GeDouble ly = UnitConverterD.Du2Mm(z);
    GeDouble rx = UnitConverterD.Du2Mm(y + aa);
    GeDouble ry = UnitConverterD.Du2Mm(z);
    GeDouble width = UnitConverterD.Du2Mm(bb);
    Teigha.Core.OdGePoint2d left = new Teigha.Core.OdGePoint2d(lx, ly);
    Teigha.Core.OdGePoint2d right = new Teigha.Core.OdGePoint2d(rx, ry);
    m.addVertexAt(x, left, bulge, width, width);
    m.addVertexAt(x + 1, right, 0d, width, width);
    m.addVertexAt(x + 2, right, bulge, width, width);
    m.addVertexAt(x + 3, left, 0d, width, width);
  }

  /// <summary>
  /// 描画要素(弧線)
  /// </summary>
  /// <param name="m">ポリライン</param>
  /// <param name="x">頂点インデックス</param>
  /// <param name="y">始点X</param>
  /// <param name="z">始点Y</param>
  /// <param name="aa">終点X</param>
  /// <param name="bb">終点Y</param>
  /// <param name="cc">中心角</param>
  /// <param name="dd">時計回りフラグ</param>
  /// <param name="ee">線幅</param>
  private void AddArcSegment(Teigha.TD.OdDbPolyline m, uint x, long y, long z, long aa, long bb, long cc, bool dd, long ee)
  {
    // Bulge is tan(angle/4). A positive bulge turns counterclockwise, so a clockwise arc gets a
    // negative sign. For example, a 90° centre angle gives tan(22.5°) ≈ 0.414, or -0.414 if
    // clockwise.
    GeDouble ff = Math.Tan(UnitConverterD.Du2Radian(cc) / 4);
    GeDouble gg = dd ? -ff : ff;
    GeDouble hh = UnitConverterD.Du2Mm(ee);
    GeDouble kk = hh;
    Teigha.Core.OdGePoint2d ll = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(y), UnitConverterD.Du2Mm(z));
    Teigha.Core.OdGePoint2d mm = new Teigha.Core.OdGePoint2d(UnitConverterD.Du2Mm(aa), UnitConverterD.Du2Mm(bb));
    // Only the start vertex holds the bulge. The end vertex's bulge of 0 applies to whatever
    // segment follows it.
    m . addVertexAt (x , ll , gg , kk , kk);
    m . addVertexAt (x + 1 , mm , 0d , kk , kk);
  }

  /// <summary>
  /// 描画要素(矩形)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">矩形</param>
  private void AddRectangleOutline(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, System.Drawing.RectangleL y)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      GeDouble ba = UnitConverterD.Du2Mm(y.X);
      GeDouble bb = UnitConverterD.Du2Mm(y.Y);
      GeDouble bc = UnitConverterD.Du2Mm(y.Width);
      GeDouble bd = UnitConverterD.Du2Mm(y.Height);
      Teigha.Core.OdGePoint2d be = new Teigha.Core.OdGePoint2d(ba, bb);
      Teigha.Core.OdGePoint2d bf = new Teigha.Core.OdGePoint2d(ba + bc, bb);
      Teigha.Core.OdGePoint2d bg = new Teigha.Core.OdGePoint2d(ba + bc, bb + bd);
      Teigha.Core.OdGePoint2d bh = new Teigha.Core.OdGePoint2d(ba, bb + bd);
      // The corners run from (X,Y) along +X, then +Y, then back. setClosed adds the fourth side,
      // so no fifth vertex is needed.
      p.addVertexAt(0u, be);
      p.addVertexAt(1u, bf);
      p.addVertexAt(2u, bg);
      p.addVertexAt(3u, bh);
      p . setClosed (true);
    }
  }

  /// <summary>
  /// 描画要素(塗りつぶし円)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">中心座標-X</param>
  /// <param name="z">中心座標-Y</param>
  /// <param name="aa">半径</param>
  /// <param name="bb">カラー</param>
  private void AddCircleHatch(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, long y, long z, long aa, Teigha.TD.OdCmColor bb)
  {
    Teigha.TD.OdDbHatch p = Teigha.TD.OdDbHatch.createObject();
    Teigha.Core.OdGeCircArc2d cf = new Teigha.Core.OdGeCircArc2d();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      // The boundary is a geometric circle and is not linked to any entity, so the hatch is not
      // associative.
      p . setAssociative (false);
      p . setPattern (Teigha.TD.OdDbHatch.HatchPatternType.kPreDefined , ResourceStrings.LookupString (24581));
      p . setHatchStyle (Teigha.TD.OdDbHatch.HatchStyle.kNormal);
      GeDouble cc = UnitConverterD.Du2Mm(y);
      GeDouble cd = UnitConverterD.Du2Mm(z);
      GeDouble ce = UnitConverterD.Du2Mm(aa);
      cf.setCenter(new Teigha.Core.OdGePoint2d(cc, cd));
      cf.setRadius(ce);
      // The color is set on the hatch itself, which overrides the layer color.
      p . setColor (bb);
      Teigha.TD.EdgeArray cg = new Teigha.TD.EdgeArray (false);
      cg . Add (cf);
      Teigha.TD.EdgeArray boundary = cg;
      // Clearing and re-adding leaves exactly one edge, the circle, as the single boundary loop.
      boundary . Clear ();
      boundary . Add (cf);
      // The boundary is one circular edge, so the filled area is a disc of radius aa around (y,
      // z).
      p . appendLoop (0 , boundary);
    }
    GC.SuppressFinalize (cf);
  }

  /// <summary>
  /// 描画要素(ジャンクション)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">データ</param>
  private void AddJunctionSymbol(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Renrano.Data.AbstractData y)
  {
    Renrano.Data.Junction co = y as Renrano.Data.Junction;
    if (co == null)
    {
      return;
    }
    Teigha.TD.OdCmColor cx = new Teigha.TD.OdCmColor();
    int cy = 0;
    int cz = 0;
    int da = 0;
    // Black is used as the default when no object entry is found for this type.
    cx.setRGB((byte)cy, (byte)cz, (byte)da);
    Renrano.Utility.NotifyPair<System.BigInteger , string , string , bool , uint > db = FindObjectEntry(y.ObjectType.ToBit());
    if (db != null)
    {
      cx = ConvertToColor(db.Type5);
    }
    // A junction's own radius is used when it is non-zero. With no owning core data, the radius is
    // kept as is, even if it is zero.
    long dc = y.SharedRadius;
    if (co.BelongDataCore != null)
    {
      // A zero radius falls back to the environment's junction size.
      dc = (y.SharedRadius != 0) ? y.SharedRadius : co.BelongDataCore.SchematicEnvironment.Mode.JunctionMode.Size;
    }
    AddCircleHatch(m, x, y.SharedPointX, y.SharedPointY, dc, cx);
  }

  /// <summary>
  /// 描画要素(配線)
  /// </summary>
  /// <param name="m">ブロックテーブルレコード</param>
  /// <param name="x">レイヤーID</param>
  /// <param name="y">データ</param>
  private void AddJunctionSymbol(Teigha.TD.OdDbBlockTableRecord m, Teigha.TD.OdDbObjectId x, Renrano.Data.PCB.AbstractData y)
  {
    Teigha.TD.OdDbPolyline p = Teigha.TD.OdDbPolyline.createObject();
    {
      Teigha.TD.OdDbDatabase c = m . database ();
      p . setDatabaseDefaults (c);
      Teigha.TD.OdDbObjectId d = m . appendOdDbEntity (p);
      p . setLayer (x);
      p . setLinetype (GetLineTypeName (y.SharedLineType.ToString ()));
      bool ca = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.オリジナル;
      // The mode flags are read once, because the route, arc and cap branches below all test them.
      bool cb = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routemode == Renrano.Data.ExportDXFDialog_RouteType.ポリライン;
      bool cc = Renrano.Converter.DXF.OdWriteSwingMgd.OdWriteParam.routecap;
      // In original mode with thickness, every closed loop is appended into this one closed
      // polyline instead of one polyline per loop.
      if (ca && y.SharedLineThickness > 0)
      {
        p . setClosed (true);
        foreach (Vectors vectors in y .GetClosedClearanceVectors (0 , 0L))
        {
          Renrano.Data.PCB.Vectors v = vectors;
          foreach (AbstractVector vs in v)
          {
            // The vertex count grows across all loops, so each vector continues after the previous
            // loop's vertices.
            uint cnt = p.numVerts();
            if (vs is VectorCircle)
            {
              AddBulgedSegmentPolyline(p, cnt, vs.SharedPointX, vs.SharedPointY, vs.SharedRadius, 0L);
            }
            else if (vs is VectorArc)
            {
              long cnt2 = ArcMath.GetCenterAngle(vs.SharedStartAngle, vs.SharedEndAngle, vs.SharedIsClockwise);
              AddArcSegment(p, cnt, vs.SharedStartPointX, vs.SharedStartPointY, vs.SharedEndPointX, vs.SharedEndPointY, cnt2, vs.SharedIsClockwise, 0L);
            }
            else if (vs is VectorLine)
            {
              GeDouble vx = UnitConverterD.Du2Mm(vs.SharedStartPointX);
              GeDouble vy = UnitConverterD.Du2Mm(vs.SharedStartPointY);
              Teigha.Core.OdGePoint2d od = new Teigha.Core.OdGePoint2d(vx, vy);
              p.addVertexAt(cnt, od, 0d);
            }
          }
        }
      }
      else if (y is Renrano.Data.PCB.Route || y is Renrano.Data.PCB.ThermalLine)
      {
        // In polyline mode the segment carries the route's thickness as constant width at both
        // ends.
        if (cb)
        {
          AddWideSegment(p, 0u, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, y.SharedLineThickness);
          if (cc)
          {
            // The cap circle has radius ce/2 and stroke width ce, so the stroke runs from radius 0
            // to ce and fills a disc whose diameter equals the route width. Example: a thickness
            // of 400 gives ce=200 and cf=100, filling a disc of radius 200. Integer division drops
            // the remainder for odd values.
            long ce = y.SharedLineThickness / 2;
            long cf = ce / 2;
            // Each cap is its own new polyline, so the vertex index starts at 0 and not at the
            // route's count.
            AddBulgedQuadPolyline(m, x, 0u, y.SharedStartPointX, y.SharedStartPointY, cf, ce);
            AddBulgedQuadPolyline(m, x, 0u, y.SharedEndPointX, y.SharedEndPointY, cf, ce);
          }
        }
        else
        {
          // Outside polyline mode the route is written as a zero-width centreline, and no end caps
          // are drawn.
          AddWideSegment(p, 0u, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, 0L);
        }
      }
      else if (y is Renrano.Data.PCB.ArcRoute)
      {
        if (cb)
        {
          long cg = ArcMath.GetCenterAngle(y.SharedStartAngle, y.SharedEndAngle, y.SharedIsClockwise);
          AddArcSegment(p, 0u, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, cg, y.SharedIsClockwise, y.SharedLineThickness);
          if (cc)
          {
            // The arc caps use the same disc sizing as the straight route: radius a quarter of the
            // thickness and stroke width half the thickness.
            long ci = y.SharedLineThickness / 2;
            long cj = ci / 2;
            AddBulgedQuadPolyline(m, x, 0u, y.SharedStartPointX, y.SharedStartPointY, cj, ci);
            AddBulgedQuadPolyline(m, x, 0u, y.SharedEndPointX, y.SharedEndPointY, cj, ci);
          }
        }
        else
        {
          long ch = ArcMath.GetCenterAngle(y.SharedStartAngle, y.SharedEndAngle, y.SharedIsClockwise);
          // Outside polyline mode the arc is written with zero width.
          AddArcSegment(p, 0u, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, ch, y.SharedIsClockwise, 0L);
        }
      }
    }
  }
}

#pragma warning restore 1591
