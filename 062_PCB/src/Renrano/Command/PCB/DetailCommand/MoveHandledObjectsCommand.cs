/*
 * Applies one step of a mouse drag to the objects selected on a PCB board, moving or reshaping
 * each one according to the handle the user grabbed. Every public Execute overload leads into the
 * per-object Execute, which reads the handle type from its parameter named original and writes the
 * result into obj. At the call sites in this class, original is the selected object and obj is the
 * matching entry of TempDataManager.Objects, so the edits land in that dictionary. Rectangles,
 * voids, images and poly-routes have their own routines, and other shapes are handled by flag
 * tests on the handle type. Repeated-move mode first rewrites each selected object's handle type
 * and then runs the same per-object step, while the remaining helpers search the master
 * DataManager for objects of the same net that touch a point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Renrano.Data.PCB;

using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Collection;
using Renrano.Data.Serialize.Config;

using Math = Renrano.Utility.Math;
using Rectangle = Renrano.Data.PCB.Rectangle;
using Image = Renrano.Data.PCB.Image;

namespace Renrano.Command.PCB.DetailCommand
{
  /// <summary>
  /// Single shared instance reached through Instance; the four lists are its only per-instance
  /// state and are replaced by Initialize.
  /// </summary>
  public class MoveHandledObjectsCommand
  {
    /// <summary>
    /// Created on the first read of Instance.
    /// </summary>
    static MoveHandledObjectsCommand instance;
    List<Rat> rats;
    List<int> unmovedIds, movedIds, otherIds;

    /// <summary>
    /// Private, so instances come only through Instance.
    /// </summary>
    private MoveHandledObjectsCommand()
    {
      rats = new List<Rat>();
      unmovedIds = new List<int>();
      movedIds = new List<int>();
      otherIds = new List<int>();
    }

    public static MoveHandledObjectsCommand Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new MoveHandledObjectsCommand();
        }
        return instance;
      }
    }

    /// <summary>
    /// Gives the shared instance fresh empty lists, the same state the constructor leaves, so
    /// nothing carries over from an earlier use.
    /// </summary>
    public void Initialize()
    {
      rats = new List<Rat>();
      unmovedIds = new List<int>();
      movedIds = new List<int>();
      otherIds = new List<int>();
    }

    /// <summary>
    /// Computes replacement endpoints for a polygon edge shifted by (offsetX, offsetY). The shifted
    /// start-to-end line and the line from prevPoint to the start vertex's point go to
    /// BisectLineToLineAtRightAngles to give first. The reversed shifted line and the line from
    /// nextPoint to the end vertex's point give second. ExecuteVoid uses the pair as the new start
    /// and end of a dragged edge.
    /// </summary>
    static Pair<PointL, PointL> GetBisectedPoints(IPCBDataCore window, AbstractData data, PointL prevPoint, PointL startPoint, PointL endPoint, PointL nextPoint, AbstractPathVertex prevVertex, AbstractPathVertex startVertex, AbstractPathVertex endVertex, AbstractPathVertex nextVertex, long offsetX, long offsetY)
    {
      ArcPathVertex startArc = startVertex as ArcPathVertex;

      PointL startVertexPoint;
      // An arc vertex begins the edge at its start point, while a plain vertex contributes its
      // single shared point.
      if (startArc != null)
      {
        startVertexPoint = new PointL(startVertex.SharedStartPointX, startVertex.SharedStartPointY);
      }
      else
      {
        startVertexPoint = new PointL(startVertex.SharedPointX, startVertex.SharedPointY);
      }

      // The same rule applies at the far end, where an arc vertex ends the edge at its end point.
      PointL endVertexPoint = endVertex is ArcPathVertex
        ? new PointL(endVertex.SharedEndPointX, endVertex.SharedEndPointY)
        : new PointL(endVertex.SharedPointX, endVertex.SharedPointY);

      long x, y;
      CrossTest.Instance.BisectLineToLineAtRightAngles(startPoint.X + offsetX, startPoint.Y + offsetY, endPoint.X + offsetX, endPoint.Y + offsetY, prevPoint.X, prevPoint.Y, startVertexPoint.X, startVertexPoint.Y, out x, out y);

      PointL first = new PointL(x, y);

      CrossTest.Instance.BisectLineToLineAtRightAngles(endPoint.X + offsetX, endPoint.Y + offsetY, startPoint.X + offsetX, startPoint.Y + offsetY, nextPoint.X, nextPoint.Y, endVertexPoint.X, endVertexPoint.Y, out x, out y);

      PointL second = new PointL(x, y);

      return new Pair<PointL, PointL>(first, second);
    }

    /// <summary>
    /// Uses the window's stored old point both as the current logical point and as the original
    /// mouse point.
    /// </summary>
    public void Execute(IPCBDataCore window, PointL dxy)
    {
      Execute(window, window.GetOldPoint(), dxy);
    }

    /// <summary>
    /// Passes the same point for both roles, so images and poly-routes, which receive the original
    /// mouse point, see the current pointer here.
    /// </summary>
    public void Execute(IPCBDataCore window, PointL nowLogicPoint, PointL dxy)
    {
      Execute(window, nowLogicPoint, nowLogicPoint, dxy);
    }

    public void Execute(IPCBDataCore window, PointL nowLogicPoint, PointL originalMousePoint, PointL dxy)
    {
      // With no document or a zero displacement there is nothing to move, so mouse events without
      // motion edit nothing.
      if (window.ActiveDocument == null)
      { return; }
      if (dxy.IsEmpty)
      { return; }

      // Repeated-move mode rewrites handle types first, so it takes its own path.
      if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
      {
        ExecuteMoveRepeatedly(window, nowLogicPoint, originalMousePoint, dxy);
      }
      else
      {
        foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
        {
          // Selected objects without an entry in TempDataManager.Objects are skipped before the
          // lookup below.
          if (!window.TempDataManager.Objects.ContainsKey(obj.ID))
          {
            continue;
          }
          AbstractData original = window.TempDataManager.Objects[obj.ID];
          // The dictionary entry goes into the callee's obj slot, which is edited. The selected
          // object goes into its original slot, which supplies the handle type and the baseline
          // geometry.
          Execute(window, nowLogicPoint, originalMousePoint, original, obj, dxy);
        }
      }
    }

    /// <summary>
    /// Type checks run on obj before any handle flag, so rectangles, voids, images and poly-routes
    /// never reach the generic flag handling. The image and poly-route routines get
    /// originalMousePoint as their pointer, while rectangles and voids get nowLogicPoint.
    /// </summary>
    public void Execute(IPCBDataCore window, PointL nowLogicPoint, PointL originalMousePoint, AbstractData obj, AbstractData original, PointL dxy)
    {
      ItemHandleType ht = original.HandleType;
      if (obj is Rectangle)
      {
        ExecuteRectangle(window, nowLogicPoint, dxy, original as Rectangle, obj as Rectangle);
        return;
      }
      if (obj is AbstractVoid)
      {
        ExecuteVoid(window, nowLogicPoint, dxy, original as AbstractVoid, obj as AbstractVoid);
        return;
      }
      if (obj is Image)
      {
        ExecuteImage(window, originalMousePoint, dxy, original as Image, obj as Image);
        return;
      }
      if (obj is PolyRoute)
      {
        ExecutePolyRoute(window, originalMousePoint, dxy, original as PolyRoute, obj as PolyRoute);
        return;
      }
      // SHAPE_ALL wins over any other flag present: the whole object is translated by dxy and
      // nothing else runs.
      if ((ht & ItemHandleType.SHAPE_ALL) != 0)
      {
        obj.Move(dxy.X, dxy.Y);
        return;
      }
      // The next three tests also return at once, so a pin handle moves only the shared centre
      // point and a START_X or START_Y handle moves one coordinate. Example: START_X with dxy (30,
      // 40) adds 30 to the start X and ignores the 40.
      if ((ht & ItemHandleType.PIN_OBJECT) != 0)
      {
        obj.SharedPointX += dxy.X;
        obj.SharedPointY += dxy.Y;
        return;
      }
      if ((ht & ItemHandleType.START_X) != 0)
      {
        obj.SharedStartPointX += dxy.X;
        return;
      }
      if ((ht & ItemHandleType.START_Y) != 0)
      {
        obj.SharedStartPointY += dxy.Y;
        return;
      }
      // From here the tests do not return, so combined flags all apply in this order; START_POINT
      // together with END_POINT, for example, translates both ends by dxy.
      if ((ht & ItemHandleType.START_POINT) != 0)
      {
        obj.SharedStartPointX += dxy.X;
        obj.SharedStartPointY += dxy.Y;
      }
      if ((ht & ItemHandleType.END_POINT) != 0)
      {
        obj.SharedEndPointX += dxy.X;
        obj.SharedEndPointY += dxy.Y;
      }
      if ((ht & ItemHandleType.START_X_END_Y) != 0)
      {
        obj.SharedStartPointX += dxy.X;
        obj.SharedEndPointY += dxy.Y;
      }
      if ((ht & ItemHandleType.END_X_START_Y) != 0)
      {
        obj.SharedEndPointX += dxy.X;
        obj.SharedStartPointY += dxy.Y;
      }
      // The radius becomes the distance from obj's centre to the pointer, not an offset by dxy.
      if ((ht & ItemHandleType.CIRCLE_RADIUS) != 0)
      {
        PointL temp = obj.CenterPoint();
        obj.SharedRadius = Math.Instance.Diagonal(temp.X, temp.Y, nowLogicPoint.X, nowLogicPoint.Y, true);
        // An arc whose start and end points coincide after the radius change gets its start and
        // end angles back from original.
        if (obj.ItemTypeBit == PCBItemType.BitType.Arc)
        {
          if (obj.GetStartPoint() == obj.GetEndPoint())
          {
            obj.SharedStartAngle = original.SharedStartAngle;
            obj.SharedEndAngle = original.SharedEndAngle;
          }
        }
      }
      // Angle handles take the angle of the ray from obj's shared centre point to the pointer,
      // after any radius change made just above.
      if ((ht & ItemHandleType.START_ANGLE) != 0)
        obj.SharedStartAngle = Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedPointX, obj.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y);
      if ((ht & ItemHandleType.END_ANGLE) != 0)
        obj.SharedEndAngle = Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedPointX, obj.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y);
    }

    /// <summary>
    /// Resizes a possibly rotated and mirrored rectangle from one of eight handles. The chosen
    /// handle gives a handle point on original's outline and the set of sides that move. The
    /// pointer is corrected to where that handle has been dragged. Each moving side is then sized
    /// by projecting the pointer's offset from original's reference point onto the rectangle's own
    /// axes. Left and top sides also shift the reference point, while bottom and right only change
    /// size.
    /// </summary>
    public void ExecuteRectangle(IPCBDataCore window, PointL nowLogicPoint, PointL dxy, Rectangle original, Rectangle obj)
    {

      ItemHandleType ht = original.HandleType;

      if ((ht & ItemHandleType.SHAPE_ALL) != 0)
      {
        obj.Move(dxy.X, dxy.Y);
        return;
      }

      bool isLeft = false, isRight = false;
      bool isTop = false, isBottom = false;

      // The corner order from GetPoints decides which handle maps to which point: edge handles use
      // the midpoint of two adjacent corners, and corner handles use the corner itself.
      List<PointL> oriPoints = original.GetPoints();
      PointL handlePoint;
      // This is an else-if chain, so when several flags are set only the first match in this order
      // counts.
      if ((ht & ItemHandleType.START_X) != 0)
      {
        handlePoint = oriPoints[3].GetCenter(oriPoints[0]);
        isTop = true;
      }
      else if ((ht & ItemHandleType.END_X) != 0)
      {
        handlePoint = oriPoints[1].GetCenter(oriPoints[2]);
        isBottom = true;
      }
      else if ((ht & ItemHandleType.START_Y) != 0)
      {
        handlePoint = oriPoints[0].GetCenter(oriPoints[1]);
        isLeft = true;
      }
      else if ((ht & ItemHandleType.END_Y) != 0)
      {
        handlePoint = oriPoints[2].GetCenter(oriPoints[3]);
        isRight = true;
      }
      else if ((ht & ItemHandleType.START_POINT) != 0)
      {
        handlePoint = oriPoints[0];
        isTop = true;
        isLeft = true;
      }
      else if ((ht & ItemHandleType.END_X_START_Y) != 0)
      {
        handlePoint = oriPoints[1];
        isBottom = true;
        isLeft = true;
      }
      else if ((ht & ItemHandleType.END_POINT) != 0)
      {
        handlePoint = oriPoints[2];
        isBottom = true;
        isRight = true;
      }
      else if ((ht & ItemHandleType.START_X_END_Y) != 0)
      {
        handlePoint = oriPoints[3];
        isTop = true;
        isRight = true;
      }
      else
      {
        // Any other handle type leaves obj untouched.
        return;
      }

      // Moving the pointer by the gap between handle point and move start puts it at the handle
      // point plus the drag distance. Example: handle (100, 0), move start (98, 2) and pointer
      // (150, 10) give dx 2, dy -2 and a corrected pointer (152, 8), which is the handle shifted
      // by the drag (52, 8).
      long dx = handlePoint.X - window.Environment.MoveStartPoint.X;
      long dy = handlePoint.Y - window.Environment.MoveStartPoint.Y;
      nowLogicPoint.X += dx;
      nowLogicPoint.Y += dy;

      // nx and ny add up how far the reference point moves; only the left and top branches add to
      // them.
      long px = original.SharedPointX;
      long py = original.SharedPointY;
      long nx = 0;
      long ny = 0;
      // Width is the pointer distance r times the cosine of the pointer's angle relative to obj's
      // angle, which is the offset's component along the rectangle's own axis. A mirrored
      // rectangle converts its angle with MirrorToVector first.
      if (isBottom)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = obj.SharedAngle;
        if (obj.SharedMirror)
          m = VectorHelper.Instance.MirrorToVector(m);
        long ox = Long_.Floor((long)(System.Math.Cos(UnitConverterD.Du2Radian(t - m)) * r));
        obj.SharedWidth = ox;
      }
      // Height is the matching sine component, and for a mirrored rectangle its sign is then
      // flipped.
      if (isRight)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = obj.SharedAngle;
        if (obj.SharedMirror)
          m = VectorHelper.Instance.MirrorToVector(m);
        long oy = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(t - m)) * r));
        obj.SharedHeight = oy;
        if (obj.SharedMirror)
          obj.SharedHeight = -obj.SharedHeight;
      }
      // delta is the pointer offset's component across original's angle. The reference point moves
      // by delta along the direction given by the constant minus that angle, with Y subtracted.
      // Height grows by delta, or shrinks by it when mirrored.
      if (isLeft)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long nm = original.SharedAngle;
        if (obj.SharedMirror)
          nm = VectorHelper.Instance.MirrorToVector(nm);
        long delta = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(nm - t))) * r));
        double rad = UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(90000000000 - nm));
        long xr = Long_.Floor((long)(System.Math.Cos(rad) * delta));
        long yr = Long_.Floor((long)(System.Math.Sin(rad) * delta));
        nx += xr;
        ny -= yr;
        if (obj.SharedMirror)
        {
          obj.Height = original.Height - delta;
        }
        else
        {
          obj.Height = original.Height + delta;
        }
      }
      // The top side follows the same scheme: delta comes from the pointer angle offset by the
      // rectangle angle and the constant, the reference point moves back by delta along the
      // rectangle angle, and width grows by delta.
      if (isTop)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = original.SharedAngle;
        if (obj.SharedMirror)
          m = VectorHelper.Instance.MirrorToVector(m);
        long delta = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(t - m - 90000000000))) * r));
        double rad = UnitConverterD.Du2Radian(m);
        long xr = Long_.Floor((long)(System.Math.Cos(rad) * delta));
        long yr = Long_.Floor((long)(System.Math.Sin(rad) * delta));
        nx -= xr;
        ny -= yr;
        obj.Width = original.Width + delta;
      }
      // Offsets are added to original's point rather than obj's, so each call starts from the
      // baseline and successive drag events do not add up.
      obj.SharedPointX = original.SharedPointX + nx;
      obj.SharedPointY = original.SharedPointY + ny;
    }

    /// <summary>
    /// Drags a void. The void is made the creation target only when it is the single selected
    /// object. If every handle is a centre pin, det stays true
    /// and the void is moved as a whole. Any other handle rebuilds the outline vertex by vertex
    /// from the snapshot.
    /// </summary>
    public void ExecuteVoid(IPCBDataCore window, PointL nowLogicPoint, PointL dxy, AbstractVoid original, AbstractVoid obj)
    {
      long nx, ny;
      long ox = 0, oy = 0;
      PCBEnvironment env = window.Environment;
      // The value -1 records that no single void is targeted when zero or several objects are
      // selected.
      var vid = window.TempDataManager.SelectedIDs.Count == 1 ? window.TempDataManager.SelectedIDs.First() : -1;
      env.CreatingVoidTargetID = vid;
      // Without handle types nothing is moved, though the target ID has already been written.
      if (original.HandleTypes == null)
      { return; }

      bool det = true;
      var hts = original.HandleTypes;
      // det turns false at the first handle that lacks PIN_OBJECT. For a circle the loop breaks on
      // the first entry either way, so only that entry decides.
      foreach (var t in hts)
      {
        if ((t & ItemHandleType.PIN_OBJECT) == 0)
        {
          det = false;
          break;
        }
        else
        {
          if (obj.IsCircle()) break;
        }
      }

      if (det)
      {
        // When the parent is also selected and all of its handles are pins, the void is left as it
        // is for this step.
        if (obj.ParentData != null && window.TempDataManager.SelectedIDs.Contains(obj.ParentData.ID))
        {
          bool flg = true;
          var chts = window.TempDataManager.SelectedObjects[obj.ParentData.ID].HandleTypes;
          foreach (var t in chts)
          {
            if ((t & ItemHandleType.PIN_OBJECT) == 0)
            {
              flg = false;
              break;
            }
          }
          if (flg) return;
        }
        obj.Move(dxy.X, dxy.Y);
      }
      else
      {
        // The cache is cleared and the vertices are replaced by clones of original's, so the edits
        // below start from the baseline outline instead of the previous step's result.
        obj.ClearCache();

        obj.PathVertexes.Clear();
        foreach (var v in original.PathVertexes)
        {
          obj.PathVertexes.Add(v.Clone());
        }
        ItemHandleType ht = original.HandleType;
        ItemHandleType[] hts2 = original.HandleTypes;
        // dxy becomes the total displacement since the move started, which matches the reset
        // outline. Example: move start (0, 0) and pointer (25, -10) give dxy (25, -10), whatever
        // the last step size was.
        PointL temp = nowLogicPoint - window.Environment.MoveStartPoint;
        dxy = temp;
        // A whole-shape handle is expanded by CreateVoidHandeles into handles for every vertex
        // index from 0 to n-1, and obj's own HandleType is cleared.
        if ((ht & ItemHandleType.SHAPE_ALL) != 0)
        {
          obj.HandleType = default(ItemHandleType);
          int[] ids = new int[obj.PathVertexes.Count];
          for (int i = 0; i < obj.PathVertexes.Count; i++)
          {
            ids[i] = i;
          }
          hts2 = PCBTempDataManager.CreateVoidHandeles(ids, obj.PathVertexes);
        }

        if (hts2 != null)
        {
          // Circle tests use exact equality, not flag tests. An entry equal to PIN_OBJECT moves
          // the circle; otherwise an entry equal to CIRCLE_RADIUS resizes it. With neither, the
          // outline stays at the baseline.
          if (obj.IsCircle())
          {
            bool isMiddle = false;
            foreach (var ht2 in hts2)
            {
              if (ht2 == ItemHandleType.PIN_OBJECT)
              {
                isMiddle = true;
                break;
              }
            }
            bool isR = false;
            if (!isMiddle)
            {
              foreach (var ht2 in hts2)
              {
                if (ht2 == ItemHandleType.CIRCLE_RADIUS)
                {
                  isR = true;
                  break;
                }
              }
            }

            if (isMiddle)
            {
              foreach (var item in obj.SharedPathVertexes)
              {
                item.Move(dxy.X, dxy.Y);
              }
            }
            else if (isR)
            {
              // The new radius is measured from the first vertex's centre; every vertex keeps its
              // start and end angles and gets its end points recomputed on that radius.
              AbstractPathVertex ext = obj.SharedPathVertexes[0];
              long r = Math.Instance.Diagonal(ext.SharedPointX, ext.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y, true);
              foreach (var item in obj.SharedPathVertexes)
              {
                PointL ps = Math.Instance.GetPointOfRightAngledTriangle(item.SharedPointX, item.SharedPointY, r, item.SharedStartAngle, false);
                PointL pe = Math.Instance.GetPointOfRightAngledTriangle(item.SharedPointX, item.SharedPointY, r, item.SharedEndAngle, false);
                item.SharedRadius = r;
                item.SharedStartPointX = ps.X;
                item.SharedStartPointY = ps.Y;
                item.SharedEndPointX = pe.X;
                item.SharedEndPointY = pe.Y;
              }
            }
          }
          else
          {
            // For other voids, handle i applies to vertex i if that vertex exists. Pin or
            // whole-shape flags translate it, and angle flags translate an arc vertex.
            for (int i = 0; i < hts2.Length; i++)
            {
              if (obj.SharedPathVertexes.Count > i)
              {
                if ((hts2[i] & ItemHandleType.PIN_OBJECT) != 0 || (hts2[i] & ItemHandleType.SHAPE_ALL) != 0)
                {
                  obj.SharedPathVertexes[i].Move(dxy.X, dxy.Y);
                }
                else if ((hts2[i] & (ItemHandleType.START_ANGLE | ItemHandleType.END_ANGLE)) != 0 && obj.SharedPathVertexes[i] is ArcPathVertex)
                {
                  (obj.SharedPathVertexes[i] as ArcPathVertex)?.Move(dxy.X, dxy.Y);
                }
                else if ((hts2[i] & ItemHandleType.MIRROR_BORDE_LINE) != 0)
                {
                  // Edge drag: the edge runs from vertex ix to the next vertex iy, wrapping at the
                  // end of the list. An arc contributes its start point at ix and its end point at
                  // iy. The geometry is read from a clone, so writes to obj below do not change it
                  // mid-calculation.
                  AbstractVoid at = ((Entity)obj).Clone() as AbstractVoid;
                  int ix = i;
                  int iy = ix.GetLoopInc(at.SharedPathVertexes.Count);

                  AbstractPathVertex p3 = at.SharedPathVertexes[ix];
                  AbstractPathVertex p4 = at.SharedPathVertexes[iy];
                  PointL p3p = p3 is ArcPathVertex 
                    ? new PointL(p3.SharedStartPointX, p3.SharedStartPointY)
                    : new PointL(p3.SharedPointX, p3.SharedPointY);
                  PointL p4p = p4 is ArcPathVertex
                    ? new PointL(p4.SharedEndPointX, p4.SharedEndPointY)
                    : new PointL(p4.SharedPointX, p4.SharedPointY);
                  long x1 = p3p.X;
                  long y1 = p3p.Y;
                  long x2 = p4p.X;
                  long y2 = p4p.Y;

                  // The pointer mirrored across the edge line equals the pointer only when the
                  // pointer lies on that line, and then the edge is left as it is.
                  PointL mirr = Math.Instance.MirrorPointWithLine(nowLogicPoint.X, nowLogicPoint.Y, x1, y1, x2, y2);
                  bool eq = mirr.Equals(nowLogicPoint);

                  if (!eq)
                  {
                    // The line through the pointer and its mirror point meets the edge line at
                    // (nx, ny); the pointer minus that point is the shift passed to
                    // GetBisectedPoints.
                    CrossTest.Instance.LineToLine(x1, y1, x2, y2, nowLogicPoint.X, nowLogicPoint.Y, mirr.X, mirr.Y, out nx, out ny);
                    // ips and ipe are the vertices beyond each end of the edge, again wrapping.
                    // When both vertices on either side of the edge are arcs, the edge is not
                    // moved.
                    int ips = ix.GetLoopDec(at.SharedPathVertexes.Count), ipe = iy.GetLoopInc(at.SharedPathVertexes.Count);
                    AbstractPathVertex p1 = at.SharedPathVertexes[ips];
                    AbstractPathVertex p2 = at.SharedPathVertexes[ix];
                    AbstractPathVertex p3b = at.SharedPathVertexes[iy];
                    AbstractPathVertex p4b = at.SharedPathVertexes[ipe];

                    if (!((p1 is ArcPathVertex && p2 is ArcPathVertex) ||
                      (p3b is ArcPathVertex && p4b is ArcPathVertex)))
                    {
                      // p0 and p5 are the far ends of the neighbouring edges: the end point of an
                      // arc before the edge and the start point of an arc after it.
                      PointL p0 = (p1 is ArcPathVertex)
                        ? new PointL(p1.SharedEndPointX, p1.SharedEndPointY)
                        : new PointL(p1.SharedPointX, p1.SharedPointY);
                      PointL p5 = (p4b is ArcPathVertex)
                        ? new PointL(p4b.SharedStartPointX, p4b.SharedStartPointY)
                        : new PointL(p4b.SharedPointX, p4b.SharedPointY);
                      Pair<PointL, PointL> r = GetBisectedPoints(window, at, p0, p3p, p4p, p5, p1, p2, p3b, p4b, nowLogicPoint.X - nx, nowLogicPoint.Y - ny);
                      PointL p3ap = r.Type1;
                      PointL p4ap = r.Type2;
                      bool isCrossed = false;
                      // If the line from p0 to the new start crosses the line from the old end to
                      // the new end, both new endpoints collapse onto the crossing point, unless
                      // that point equals both p0 and p4p.
                      if (CrossTest.Instance.LineToLine(p0, p3ap, p4p, p4ap, out nx, out ny))
                      {
                        if ((p0.X != nx ||
                          p0.Y != ny ||
                          p4p.X != nx ||
                          p4p.Y != ny))
                        {
                          p4ap = new PointL(nx, ny);
                          p3ap = p4ap;
                          isCrossed = true;
                        }
                      }
                      // Otherwise the shift is limited. When the direction from p0 to the new
                      // start differs from the direction to the old start, p0 minus the old start
                      // becomes a candidate shift. The same test at p5 gives a second candidate,
                      // and the shorter one is used to recompute the endpoints. Example:
                      // candidates of length 30 and 50 keep the 30 one.
                      if (!isCrossed)
                      {
                        long cx = 0, cy = 0;
                        bool ic = false;
                        if (!(Long_.IsSame(ArcMath.GetDistanceAngleStartToEnd(Math.Instance.GetAngleOfRightAngledTriangle(p0, p3p), Math.Instance.GetAngleOfRightAngledTriangle(p0, p3ap)), 0)))
                        {
                          cx = p0.X - p3p.X;
                          cy = p0.Y - p3p.Y;
                          ic = true;
                        }
                        if (!(Long_.IsSame(ArcMath.GetDistanceAngleStartToEnd(Math.Instance.GetAngleOfRightAngledTriangle(p5, p4p), Math.Instance.GetAngleOfRightAngledTriangle(p5, p4ap)), 0)))
                        {
                          long tx = p5.X - p4p.X;
                          long ty = p5.Y - p4p.Y;
                          if (!ic || Math.Instance.Diagonal(0, 0, cx, cy, true) > Math.Instance.Diagonal(0, 0, tx, ty, true))
                          {
                            cx = tx;
                            cy = ty;
                          }
                          ic = true;
                        }
                        if (ic)
                        {
                          Pair<PointL, PointL> r2 = GetBisectedPoints(window, at, p0, p3p, p4p, p5, p1, p2, p3b, p4b, cx, cy);
                          p3ap = r2.Type1;
                          p4ap = r2.Type2;
                        }
                      }

                      // The two vertices move by the difference between new and old endpoints, so
                      // an arc vertex is translated whole.
                      PointL pja = p3ap - p3p;
                      PointL pjb = p4ap - p4p;

                      obj.SharedPathVertexes[ix].Move(pja.X, pja.Y);
                      obj.SharedPathVertexes[iy].Move(pjb.X, pjb.Y);

                    }
                  }
                }
                else if ((hts2[i] & ItemHandleType.CIRCLE_RADIUS) != 0)
                {
                  // Arc radius handle; the clone is used here only for its vertex count.
                  AbstractVoid at = ((Entity)obj).Clone() as AbstractVoid;
                  if (obj.SharedPathVertexes[i] is ArcPathVertex)
                  {
                    // A lone arc takes the pointer's distance from its centre as the radius and
                    // puts start and end X at centre X minus radius. The break then ends the
                    // handle loop.
                    if (obj.SharedPathVertexes.Count == 1)
                    {
                      ArcPathVertex arc = obj.SharedPathVertexes[i] as ArcPathVertex;
                      arc.SharedRadius = Math.Instance.Diagonal(arc.CenterX, arc.CenterY, nowLogicPoint.X, nowLogicPoint.Y, true);
                      arc.StartPointX = arc.EndPointX = arc.CenterX - arc.SharedRadius;
                      break;
                    }
                    // ips and ipe wrap around the list; the neighbours and the arc's old geometry
                    // are read from original.
                    int ips = i.GetLoopDec(at.SharedPathVertexes.Count);
                    int ix = i;
                    int ipe = i.GetLoopInc(original.SharedPathVertexes.Count);

                    AbstractPathVertex p0 = original.SharedPathVertexes[ix];
                    long x1 = p0.SharedStartPointX, y1 = p0.SharedStartPointY;
                    long x2 = p0.SharedEndPointX, y2 = p0.SharedEndPointY;

                    AbstractPathVertex p1 = original.SharedPathVertexes[ips];
                    AbstractPathVertex p3 = original.SharedPathVertexes[ipe];

                    PointL p0p = new PointL(x1, y1);
                    PointL p0ep = new PointL(x2, y2);

                    long ra = Math.Instance.GetAngleOfRightAngledTriangle(p0p, p0ep);
                    // r1 and r2 are the start and end angles offset by one constant or the other,
                    // depending on SharedIsClockwise. s1 and s2 record whether the neighbouring
                    // point lies exactly at that angle from the arc's start or end.
                    long r1 = Math.Instance.NormalizeAngle(p0.SharedStartAngle + (!p0.SharedIsClockwise ? +270000000000 : 90000000000));
                    long r2 = Math.Instance.NormalizeAngle(p0.SharedEndAngle + (!p0.SharedIsClockwise ? +90000000000 : 270000000000));

                    PointL p1p = p1 is ArcPathVertex
                      ? new PointL(p1.SharedEndPointX, p1.SharedEndPointY)
                      : new PointL(p1.SharedPointX, p1.SharedPointY);
                    PointL p4p = p3 is ArcPathVertex
                      ? new PointL(p3.SharedStartPointX, p3.SharedStartPointY)
                      : new PointL(p3.SharedPointX, p3.SharedPointY);

                    long r1a = Math.Instance.GetAngleOfRightAngledTriangle(p0p, p1p);
                    long r2a = Math.Instance.GetAngleOfRightAngledTriangle(p0ep, p4p);

                    bool s1 = r1 == r1a;
                    bool s2 = r2 == r2a;

                    // l2 and l4 run 1000000000 units from the start side and the end side, at the
                    // offset angles plus the constant. They start at the neighbour when s1 or s2
                    // holds. GetMovedPoint receives these lines together with the total
                    // displacement.
                    VectorLine l1 = new VectorLine(p1p, p0p);
                    PointL p0t = s1 ? p1p : p0p;
                    VectorLine l2 = new VectorLine(p0t,  Math.Instance.GetPointOfRightAngledTriangle(p0t, 1000000000, Math.Instance.NormalizeAngle(r1 + 90000000000), false));
                    VectorLine l3 = new VectorLine(p4p, p0ep);
                    PointL p2t = s2 ? p4p : p0ep;
                    VectorLine l4 = new VectorLine(p2t, Math.Instance.GetPointOfRightAngledTriangle(p2t, 1000000000, Math.Instance.NormalizeAngle(r2 + 90000000000), false));
                    Pair<PointL, PointL> par = InterpolationMoveRouteCommand.Instance.GetMovedPoint(window, p0p, p0ep, ra, l1, l2, l3, l4, true, true, dxy.X, dxy.Y);
                    // Without a result from GetMovedPoint, the centre stays and the radius becomes
                    // the pointer's distance from it. Start and end points are recomputed at the
                    // old angles.
                    if (par == null)
                    {
                      long r = Math.Instance.Diagonal(p0.SharedPointX, p0.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y, true);
                      PointL ps = Math.Instance.GetPointOfRightAngledTriangle(p0.SharedPointX, p0.SharedPointY, r, p0.SharedStartAngle, false);
                      PointL pe = Math.Instance.GetPointOfRightAngledTriangle(p0.SharedPointX, p0.SharedPointY, r, p0.SharedEndAngle, false);
                      AbstractPathVertex pc = obj.SharedPathVertexes[ix];
                      pc.SharedRadius = r;
                      pc.SharedStartPointX = ps.X;
                      pc.SharedStartPointY = ps.Y;
                      pc.SharedEndPointX = pe.X;
                      pc.SharedEndPointY = pe.Y;
                    }
                    else
                    {
                      // sn and en come from rotating a point 1000000000 units along +X about the
                      // new start and end by the start and end angles. The new centre is where the
                      // lines through them cross, or the midpoint of start and end if they do not
                      // cross. The radius is the distance from that centre to the new start.
                      PointL start = par.Type1;
                      PointL end = par.Type2;
                      PointL sn = Math.Instance.GetRotatedPoint(start, start.X + 1000000000, start.Y, p0.SharedStartAngle);
                      PointL en = Math.Instance.GetRotatedPoint(end, end.X + 1000000000, end.Y, p0.SharedEndAngle);

                      if (!CrossTest.Instance.LineToLine(start, sn, end, en, default(HiAccuracyCrossTest.CheckOnLineType), out ox, out oy))
                      {
                        var cp = start.GetCenter(end);
                        ox = cp.X;
                        oy = cp.Y;
                      }
                      long r = Math.Instance.Diagonal(ox, oy, start.X, start.Y, true);

                      AbstractPathVertex pc = obj.SharedPathVertexes[ix];
                      pc.SharedPointX = ox;
                      pc.SharedPointY = oy;
                      pc.SharedRadius = r;
                      pc.SharedStartPointX = start.X;
                      pc.SharedStartPointY = start.Y;
                      pc.SharedEndPointX = end.X;
                      pc.SharedEndPointY = end.Y;
                    }
                  }
                }
              }
            }
          }
        }

        // These run only for the rebuilt outline. Because it was reset from original, the drag's
        // pending rotation and mirror flags from TempEnv are applied again, each about the
        // pointer.
        if (window.Environment.TempEnv.MovingObjectsAngle != 0)
        {
          obj.Rotate(nowLogicPoint, window.Environment.TempEnv.MovingObjectsAngle, false);
        }
        if (window.Environment.TempEnv.MovingObjectsMirror)
        {
          obj.Mirror(nowLogicPoint, false, false);
        }
        if (window.Environment.TempEnv.MovingObjectsMirrorVertical)
        {
          obj.MirrorVertical(nowLogicPoint, false);
        }
      }
    }

    /// <summary>
    /// Resizes an image in the same way as ExecuteRectangle, but without mirror handling and
    /// without correcting the pointer by the handle's offset; callers pass the original mouse point
    /// as nowLogicPoint. With Shift held and a corner handle, one side is rescaled afterwards to
    /// keep the aspect ratio.
    /// </summary>
    public void ExecuteImage(IPCBDataCore window, PointL nowLogicPoint, PointL dxy, Image original, Image obj)
    {
      ItemHandleType ht = original.HandleType;
      if ((ht & ItemHandleType.SHAPE_ALL) != 0)
      {
        obj.Move(dxy.X, dxy.Y);
        return;
      }

      bool isLeft = false, isRight = false, isTop = false, isBottom = false;

      List<PointL> oriPoints = original.GetPoints();
      // The switch compares the whole handle value, so a combination of flags falls to default and
      // leaves the image unchanged.
      switch (ht)
      {
        case ItemHandleType.START_X:
          oriPoints[3].GetCenter(oriPoints[0]);
          isTop = true;
          break;
        case ItemHandleType.END_X:
          oriPoints[1].GetCenter(oriPoints[2]);
          isBottom = true;
          break;
        case ItemHandleType.START_Y:
          oriPoints[0].GetCenter(oriPoints[1]);
          isLeft = true;
          break;
        case ItemHandleType.END_Y:
          oriPoints[2].GetCenter(oriPoints[3]);
          isRight = true;
          break;
        case ItemHandleType.START_POINT:
          _ = oriPoints[0];
          isTop = true;
          isLeft = true;
          break;
        case ItemHandleType.END_X_START_Y:
          _ = oriPoints[1];
          isBottom = true;
          isLeft = true;
          break;
        case ItemHandleType.END_POINT:
          _ = oriPoints[2];
          isBottom = true;
          isRight = true;
          break;
        case ItemHandleType.START_X_END_Y:
          _ = oriPoints[3];
          isTop = true;
          isRight = true;
          break;
        default:
          return;
      }

      // c counts the moving sides: 1 for an edge handle and 2 for a corner, which the Shift rule
      // below needs.
      int c = 0;

      if (isLeft) c++;
      if (isRight) c++;
      if (isTop) c++;
      if (isBottom) c++;

      long px = original.SharedPointX;
      long py = original.SharedPointY;
      long dx = 0, dy = 0;
      // These are the same projections as for rectangles: obj's angle is used for width and
      // height, and original's angle for the left and top shifts.
      if (isBottom)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = obj.SharedAngle;
        long ox = Long_.Floor((long)(System.Math.Cos(UnitConverterD.Du2Radian(t - m)) * r));
        obj.SharedWidth = ox;
      }
      if (isRight)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = obj.SharedAngle;
        long oy = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(t - m)) * r));
        obj.SharedHeight = oy;
      }
      if (isLeft)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long om = original.SharedAngle;
        long double2 = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(om - t))) * r));
        double rad = UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(90000000000 - om));
        long xr = Long_.Floor((long)(System.Math.Cos(rad) * double2));
        long yr = Long_.Floor((long)(System.Math.Sin(rad) * double2));
        dx += xr;
        dy -= yr;
        obj.Height = original.Height + double2;
      }
      if (isTop)
      {
        long r = Math.Instance.Diagonal(px, py, nowLogicPoint.X, nowLogicPoint.Y, true);
        long t = Math.Instance.GetAngleOfRightAngledTriangle(px, py, nowLogicPoint.X, nowLogicPoint.Y);
        long m = original.SharedAngle;
        long double2 = Long_.Floor((long)(System.Math.Sin(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(t - m - 90000000000))) * r));
        double rad = UnitConverterD.Du2Radian(m);
        long xr = Long_.Floor((long)(System.Math.Cos(rad) * double2));
        long yr = Long_.Floor((long)(System.Math.Sin(rad) * double2));
        dx -= xr;
        dy -= yr;
        obj.Width = original.Width + double2;
      }
      obj.SharedPointX = original.SharedPointX + dx;
      obj.SharedPointY = original.SharedPointY + dy;

      // Aspect lock: rx and ry are the new-to-old ratios of width and height. The ratio with the
      // larger magnitude wins and the other side is scaled by it. Example: an original of 100 by
      // 50 dragged to 200 by 60 gives rx 2 and ry 1.2, so the height becomes 100.
      if (KeyState.Instance.IsShiftKeyDown && c > 1)
      {
        double rx = (double)(obj.SharedWidth) / (double)(original.SharedWidth);
        double ry = (double)(obj.SharedHeight) / (double)(original.SharedHeight);

        if (System.Math.Abs(rx) > System.Math.Abs(ry))
        {
          long oh = obj.SharedHeight;
          // When the ratios have opposite signs the factor is negated, so the rescaled side keeps
          // the sign it currently has.
          if (rx * ry < 0)
          {
            obj.SharedHeight = (long)(original.SharedHeight * -rx);
          }
          else
          {
            obj.SharedHeight = (long)(original.SharedHeight * rx);
          }
          // A left handle already moved the reference point, so the point is shifted again by the
          // height change along the same direction the left branch used.
          if (isLeft)
          {
            long double2 = obj.SharedHeight - oh;
            double rad = UnitConverterD.Du2Radian(90000000000 - obj.SharedAngle);
            long xr = Long_.Floor((long)(System.Math.Cos(rad) * double2));
            long yr = Long_.Floor((long)(System.Math.Sin(rad) * double2));
            obj.SharedPointX += xr;
            obj.SharedPointY -= yr;
          }
        }
        else
        {
          long w = obj.SharedWidth;
          if (rx * ry < 0)
          {
            obj.SharedWidth = (long)(original.SharedWidth * -ry);
          }
          else
          {
            obj.SharedWidth = (long)(original.SharedWidth * ry);
          }
          // Likewise, a top handle shifts the reference point by the width change along the image
          // angle.
          if (isTop)
          {
            long double2 = obj.SharedWidth - w;
            double rad = UnitConverterD.Du2Radian(obj.SharedAngle);
            long xr = Long_.Floor((long)(System.Math.Cos(rad) * double2));
            long yr = Long_.Floor((long)(System.Math.Sin(rad) * double2));
            obj.SharedPointX -= xr;
            obj.SharedPointY -= yr;
          }
        }
      }
    }

    /// <summary>
    /// Moves the points of a poly-route whose handle types are indexed by segment, where segment i
    /// runs from point i to point i+1. Whole-segment handles mark both points, and start or end
    /// handles mark one. Collecting the indices in a set moves a shared point only once: handles
    /// [SHAPE_ALL, SHAPE_ALL] give points {0, 1, 2}, each moved by dxy once, instead of moving
    /// point 1 twice.
    /// </summary>
    public void ExecutePolyRoute(IPCBDataCore window, PointL nowLogicPoint, PointL dxy, PolyRoute original, PolyRoute obj)
    {
      var hts = original.HandleTypes;
      HashSet<int> ids = new HashSet<int>();
      // Without handle types nothing moves.
      if (hts == null) { return; }
      for (int i = 0; i < hts.Length; i++)
      {
        if ((hts[i] & ItemHandleType.SHAPE_ALL) != 0)
        {
          ids.Add(i);
          ids.Add(i + 1);
        }
        else
        {
          if ((hts[i] & ItemHandleType.START_POINT) != 0)
          {
            ids.Add(i);
          }
          if ((hts[i] & ItemHandleType.END_POINT) != 0)
          {
            ids.Add(i + 1);
          }
        }
      }
      foreach (var item in ids)
      {
        obj.SharedPointXs[item] += dxy.X;
        obj.SharedPointYs[item] += dxy.Y;
      }
    }

    /// <summary>
    /// Forces every selected object's handle type so that most objects are translated whole, then
    /// runs the per-object Execute with dictionary entries as obj, as the main Execute does. The
    /// mode test repeats the caller's check.
    /// </summary>
    public void ExecuteMoveRepeatedly(IPCBDataCore window, PointL nowLogicPoint, PointL originalMousePoint, PointL dxy)
    {
      if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
      {
        foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
        {
          if (obj is Route)
          {
            // A route keeps its handle only when the keep-connection setting is on, the handle is
            // exactly START_POINT or END_POINT, and the grabbed end sits on a pad of the same net.
            // In every other case it moves whole.
            bool rs = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
            ItemHandleType ht = obj.HandleType;
            if (!rs)
            {
              obj.HandleType = ItemHandleType.SHAPE_ALL;
            }
            else
            {
              if (ht != ItemHandleType.START_POINT &&
                ht != ItemHandleType.END_POINT)
              {
                obj.HandleType = ItemHandleType.SHAPE_ALL;
              }
              else
              {
                // A pad counts when the end point lies in a square of side pl centred on the pad.
                // Example: pad centre (100, 100) gives the square from (90, 90) with side 20,
                // which holds an end at (105, 95).
                long pl = 20;
                PointL cp = obj.GetStartPoint();
                if (ht == ItemHandleType.END_POINT)
                  cp = obj.GetEndPoint();
                bool isPO = false;
                // A net without an entry yields an empty list, so such a route moves whole.
                foreach (var pc in window.DataManager.Objects.NetObjects.At(obj.SharedNetName) ?? new List<AbstractData>())
                {
                  if (pc is PadStack ps)
                  {
                    RectangleL pr = new RectangleL(ps.CenterX - (pl / 2), ps.CenterY - (pl / 2), pl, pl);
                    if (pr.Contains(cp.X, cp.Y))
                    {
                      isPO = true;
                      break;
                    }
                  }
                }

                if (!isPO)
                  obj.HandleType = ItemHandleType.SHAPE_ALL;
              }
            }
          }
          else if (obj is Line)
          {
            obj.HandleType = ItemHandleType.SHAPE_ALL;
          }
          else
          {
            // A circular void gets a pin handle so that ExecuteVoid translates it. Other voids get
            // a whole-shape handle, and their handles are added again from CanHandleTypes. A
            // default HandleTypes array is filled in only when none exists.
            if (obj is AbstractVoid v)
            {
              obj.HandleType = ItemHandleType.SHAPE_ALL;
              if (v != null && v.IsCircle())
              {
                obj.HandleType = ItemHandleType.PIN_OBJECT;
                if (obj.HandleTypes == null)
                {
                  obj.HandleTypes = new ItemHandleType[]{ ItemHandleType.PIN_OBJECT };
                }
              }
              else
              {
                if (obj.HandleTypes == null)
                {
                  obj.HandleTypes = new ItemHandleType[] { ItemHandleType.SHAPE_ALL };
                }
                window.TempDataManager.AddHandle(obj, obj.CanHandleTypes, false);
              }
            }
            else
            {
              obj.HandleType = ItemHandleType.SHAPE_ALL;
            }
          }
        }
        // Runs only after all handle types are rewritten; the selected object, whose handle was
        // just set, goes into the callee's original slot.
        foreach(var obj in window.TempDataManager.SelectedObjects.Objects)
        {
          var orig = window.TempDataManager.Objects[obj.ID];
          Execute(window, nowLogicPoint, originalMousePoint, orig, obj, dxy);
        }
      }
    }

    /// <summary>
    /// Applies a route-oriented drag step in which the edits go into the TempDataManager.Objects
    /// entries and the handle type comes from the selected object. Rectangles, voids and images are
    /// skipped. Whole-shape handles are only sorted into via and route lists, and start or end
    /// handles are only recorded in segment-only mode, so those cases change no coordinates here.
    /// Other handles move coordinates directly, as in the generic Execute.
    /// </summary>
    public void MoveMovingRouteObjects(IPCBDataCore window, PointL nowLogicPoint, PointL originalMousePoint, PointL dxy)
    {
      CloneOriginals(window);
      bool isSelectByEachRouteMode = IsSelectByEachRouteMode(window.CommandManager.CurrentType);
      List<AbstractData> movedRoutes = new List<AbstractData>();
      List<AbstractData> movedVias = new List<AbstractData>();
      List<AbstractData> endPointRoutes = new List<AbstractData>();
      List<AbstractData> startPointRoutes = new List<AbstractData>();
      foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
      {
        if (!window.TempDataManager.Objects.ContainsKey(obj.ID))
        {
          continue;
        }
        AbstractData original = window.TempDataManager.Objects[obj.ID];
        var ht = obj.HandleType;
        // The type tests use the dictionary entry.
        if (original is Rectangle || original is AbstractVoid || original is Image)
        {
          continue;
        }
        if (original is PolyRoute)
        {
          // The selected object goes in as the original whose handle types are read, and the entry
          // as the poly-route that is moved.
          ExecutePolyRoute(window, originalMousePoint, dxy, obj as PolyRoute, original as PolyRoute);
        }
        else if ((ht & ItemHandleType.PIN_OBJECT) != 0)
        {
          original.SharedPointX += dxy.X;
          original.SharedPointY += dxy.Y;
        }
        else if ((ht & ItemHandleType.START_X) != 0)
        {
          original.SharedStartPointX += dxy.X;
        }
        else if ((ht & ItemHandleType.START_Y) != 0)
        {
          original.SharedStartPointY += dxy.Y;
        }
        else if ((ht & ItemHandleType.SHAPE_ALL) != 0)
        {
          if (original is ViaStack)
          {
            movedVias.Add(original);
          }
          else
          {
            movedRoutes.Add(original);
          }
        }
        else
        {
          if ((ht & ItemHandleType.START_POINT) != 0)
          {
            // Recorded only when segment-only mode is on and the master DataManager has an object
            // with this ID.
            if (isSelectByEachRouteMode && window.DataManager.Objects[original.ID] != null)
            {
              startPointRoutes.Add(original);
            }
          }
          if ((ht & ItemHandleType.END_POINT) != 0)
          {
            if (isSelectByEachRouteMode && window.DataManager.Objects[original.ID] != null)
            {
              endPointRoutes.Add(original);
            }
          }
          if ((ht & ItemHandleType.START_X_END_Y) != 0)
          {
            original.SharedStartPointX += dxy.X;
            original.SharedEndPointY += dxy.Y;
          }
          if ((ht & ItemHandleType.END_X_START_Y) != 0)
          {
            original.SharedEndPointX += dxy.X;
            original.SharedStartPointY += dxy.Y;
          }
          if ((ht & ItemHandleType.CIRCLE_RADIUS) != 0)
          {
            PointL centerPoint = original.CenterPoint();
            original.SharedRadius = Math.Instance.Diagonal(centerPoint.X, centerPoint.Y, nowLogicPoint.X, nowLogicPoint.Y, true);
            // Same rule as in Execute, except that the angles are taken from the selected object.
            if (original.ItemTypeBit == PCBItemType.BitType.Arc && original.GetStartPoint() == original.GetEndPoint())
            {
              original.SharedStartAngle = obj.SharedStartAngle;
              original.SharedEndAngle = obj.SharedEndAngle;
            }
          }
          if ((ht & ItemHandleType.START_ANGLE) != 0)
          {
            original.SharedStartAngle = Math.Instance.GetAngleOfRightAngledTriangle(original.SharedPointX, original.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y);
          }
          if ((ht & ItemHandleType.END_ANGLE) != 0)
          {
            original.SharedEndAngle = Math.Instance.GetAngleOfRightAngledTriangle(original.SharedPointX, original.SharedPointY, nowLogicPoint.X, nowLogicPoint.Y);
          }
        }
      }
    }

    /// <summary>
    /// Asks the select filter configuration whether segment-only filtering is on for SELECT mode.
    /// </summary>
    public bool IsSelectByEachRouteMode()
    {
      return AbstractConfig.PCBSelectFilterConfig.IsSegmentOnlyFiltered(PCBDetailCmdExecuteType.SELECT);
    }
    /// <summary>
    /// MOVE_ROUTE always counts as segment-only. MOVE_OBJECT is judged by the SELECT filter, and
    /// any other mode by its own filter setting.
    /// </summary>
    public bool IsSelectByEachRouteMode(PCBDetailCmdExecuteType mode)
    {
      if (mode == PCBDetailCmdExecuteType.MOVE_ROUTE)
        return true;
      if (mode == PCBDetailCmdExecuteType.MOVE_OBJECT)
        mode = PCBDetailCmdExecuteType.SELECT;
      if (AbstractConfig.PCBSelectFilterConfig.IsSegmentOnlyFiltered(mode))
        return true;
      return false;
    }


    /// <summary>
    /// Returns clones of the dictionary entries for every selected object that has one, in
    /// selection order; the entries themselves are left unchanged.
    /// </summary>
    List<AbstractData> CloneOriginals(IPCBDataCore p)
    {
      List<AbstractData> r = new List<AbstractData>();
      foreach (var obj in p.TempDataManager.SelectedObjects.Objects)
      {
        if (!p.TempDataManager.Objects.ContainsKey(obj.ID))
        {
          continue;
        }
        AbstractData original = p.TempDataManager.Objects[obj.ID];
        r.Add((AbstractData)((Entity)original).Clone());
      }
      return r;
    }

    /// <summary>
    /// Tests whether two direction vectors point the same way. Axis-aligned vectors are compared by
    /// exact zero tests and sign products, where a product of zero counts as the same direction.
    /// Otherwise neither component pair may have opposite signs, and the ratio of the slopes must
    /// lie between 0.99 and 1.01. Example: (2, 4) and (1, 2.02) give r of about 0.990 and true,
    /// while (1, 2.1) gives about 0.952 and false.
    /// </summary>
    public bool IsSameDirVec(double dxA, double dyA, double dxB, double dyB)
    {
      if (dxA == 0)
      {
        if (dxB != 0)
          return false;
        else
        {
          if (dyA * dyB >= 0)
            return true;
          return false;
        }
      }
      else
      {
        if (dyA == 0)
        {
          if (dyB != 0)
            return false;
          if (dxA * dxB >= 0)
            return true;
          return false;
        }
        // A vertical B against a sloped A makes B's slope infinite, so r becomes 0 and the result
        // is false.
        if (dxA * dxB < 0)
          return false;
        if (dyA * dyB < 0)
          return false;
        double r = (dyA / dxA) / (dyB / dxB);
        if (r > 1.01)
          return false;
        if (r < 0.99)
          return false;
        return true;
      }
    }

    /// <summary>
    /// Returns the first Route in the net's list that is not the seed, lies on the seed's layer,
    /// and has its start or end point exactly at (cnctX, cnctY). Returns null for a null seed, a
    /// net without an entry, or no match.
    /// </summary>
    public Route GetAdjRouteObjOfMasterDB(IPCBDataCore window, AbstractData seedObj, long cnctX, long cnctY)
    {
      if (seedObj == null)
        return null;
      int l = seedObj.SharedLayer;
      var ms = window.DataManager.Objects.NetObjects.At(seedObj.SharedNetName);
      if (ms == null)
        return null;
      foreach (var m in ms)
      {
        if (m is Route mRoute && mRoute.ID != seedObj.ID && mRoute.SharedLayer == l)
        {
          if(mRoute.SharedStartPointX == cnctX && mRoute.SharedStartPointY == cnctY)
          {
            return mRoute;
          }
          if(mRoute.SharedEndPointX == cnctX && mRoute.SharedEndPointY == cnctY)
          {
            return mRoute;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Collects every object of the seed's net, except the seed itself, that touches (cnctX, cnctY)
    /// on the seed's layer. Route and ArcRoute objects match by exact start or end point; via and
    /// pad stacks match by centre when enabled on that layer. An empty list stands for a null seed,
    /// an unknown net or no contact.
    /// </summary>
    public List<AbstractData> GetAllAdjObjOfMasterDB(IPCBDataCore window, AbstractData seedObj, long cnctX, long cnctY)
    {
      List<AbstractData> r = new List<AbstractData>();
      if (seedObj == null)
        return r;
      int l = seedObj.SharedLayer;
      var ms = window.DataManager.Objects.NetObjects.At(seedObj.SharedNetName);
      if (ms == null)
        return r;
      foreach (var m in ms)
      {
        if (m.ID != seedObj.ID)
        {
          if (m is Route mRoute)
          {
            // continue skips the remaining type tests for this object.
            if (mRoute.SharedLayer != l)
            {
              continue;
            }
            if (mRoute.SharedStartPointX == cnctX && mRoute.SharedStartPointY == cnctY ||
                mRoute.SharedEndPointX == cnctX && mRoute.SharedEndPointY == cnctY)
            {
              r.Add(mRoute);
            }
          }
          if (m is ArcRoute mARoute)
          {
            if (mARoute.SharedLayer != l)
            {
              continue;
            }
            if (mARoute.SharedStartPointX == cnctX && mARoute.SharedStartPointY == cnctY ||
                mARoute.SharedEndPointX == cnctX && mARoute.SharedEndPointY == cnctY)
            {
              r.Add(mARoute);
            }
          }
          if (m is ViaStack mvStack)
          {
            if (!mvStack.IsEnableLayer(l))
            {
              continue;
            }
            if (mvStack.CenterX == cnctX && mvStack.CenterY == cnctY)
            {
              r.Add(mvStack);
            }
          }
          if (m is PadStack mpStack && mpStack.IsEnableLayer(l) && mpStack.CenterX == cnctX && mpStack.CenterY == cnctY)
          {
            r.Add(mpStack);
          }
        }
      }
      return r;
    }

    /// <summary>
    /// Route-only form of the search above that returns every match instead of the first.
    /// </summary>
    public List<Route> GetAllAdjRouteObjOfMasterDB(IPCBDataCore window, Route seedObj, long cnctX, long cnctY)
    {
      List<Route> r = new List<Route>();
      if (seedObj == null)
        return r;
      int l = seedObj.SharedLayer;
      var ms = window.DataManager.Objects.NetObjects.At(seedObj.SharedNetName);
      if (ms == null)
        return r;
      foreach (var m in ms)
      {
        if (m is Route mRoute && mRoute.ID != seedObj.ID && mRoute.SharedLayer == l)
        {
          if (mRoute.SharedStartPointX == cnctX && mRoute.SharedStartPointY == cnctY ||
              mRoute.SharedEndPointX == cnctX && mRoute.SharedEndPointY == cnctY)
          {
            r.Add(mRoute);
          }
        }
      }
      return r;
    }

    /// <summary>
    /// The same search over poly-routes, using the points that GetStartPoint and GetEndPoint
    /// return.
    /// </summary>
    public List<PolyRoute> GetAllAdjPolyRouteObjOfMasterDB(IPCBDataCore window, PolyRoute seedObj, long cnctX, long cnctY)
    {
      List<PolyRoute> r = new List<PolyRoute>();
      if (seedObj == null)
        return r;
      int l = seedObj.SharedLayer;
      var ms = window.DataManager.Objects.NetObjects.At(seedObj.SharedNetName);
      if (ms == null)
        return r;
      foreach (var m in ms)
      {
        if (m is PolyRoute mRoute && mRoute.ID != seedObj.ID && mRoute.SharedLayer == l)
        {
          if (mRoute.GetStartPoint().X == cnctX && mRoute.GetStartPoint().Y == cnctY ||
              mRoute.GetEndPoint().X == cnctX && mRoute.GetEndPoint().Y == cnctY)
          {
            r.Add(mRoute);
          }
        }
      }
      return r;
    }
  }
}
