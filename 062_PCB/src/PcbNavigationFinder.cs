/*
 * Finds the board area to highlight as a navigation target at a screen position, and records the
 * matching vertex in the environment's navigation vertices. It picks the objects under the
 * position and converts the pixel to board coordinates. It then groups the non-void picks by their
 * start and end points and takes the point nearest the cursor. From that point it looks, across
 * all objects of the same type, for exactly two that end there, which makes a corner vertex. If no
 * corner is found, the first picked void yields a vertex from its nearest clearance vector and the
 * closer of that vector's two neighbours. The navigation lists are cleared on every call, so a
 * call that finds nothing leaves them empty and returns null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using NavigationObject = Renrano.Data.PCB.NavigationObject;

/// <summary>
/// Created lazily through GetInstance; the private constructor keeps other code from making further
/// instances.
/// </summary>
internal sealed class PcbNavigationFinder
{
  private static PcbNavigationFinder instance;
  private PcbNavigationFinder()
  {
  }

  public static PcbNavigationFinder GetInstance() => PcbNavigationFinder.instance == null ? (PcbNavigationFinder.instance = new PcbNavigationFinder()) : PcbNavigationFinder.instance;

  /// <summary>
  /// Uses the CustomTrimmingNavigater instance to decide which picked objects may be navigated.
  /// </summary>
  public RectangleL? FindNavigationArea(IPCBDataCore pcbCore, int x, int y) => this.FindNavigationAreaWith(pcbCore, x, y, (AbstractCustomNavigater) CustomTrimmingNavigater.Instance());

  public RectangleL? FindNavigationAreaWith(IPCBDataCore pcbCore, int x, int y, AbstractCustomNavigater navigater)
  {
    List<AbstractData> source1 = pcbCore.ActiveDocument.GetSortedPicObjects(pcbCore.Environment, pcbCore.DataManager, pcbCore.TempDataManager, x, y);
    // Both lists are emptied before searching, so results of a previous call never mix with this
    // one.
    pcbCore.TempDataManager.NavigationObjects.Clear();
    pcbCore.Environment.NavigationVertices.Clear();
    long num1 = PCBCoordinatesConverter.Instance.ScreenToPoint((long) x, pcbCore.Environment.OffsetX, pcbCore.Environment.Scale, pcbCore.Environment.GetFlipX());
    // The Y pixel is mirrored against the drawing height and paired with the negated Y offset
    // before conversion.
    long num2 = PCBCoordinatesConverter.Instance.ScreenToPoint((long) (((IDrawingDocument) pcbCore.ActiveDocument).DrawHeight - y), -pcbCore.Environment.OffsetY, pcbCore.Environment.Scale, pcbCore.Environment.GetFlipY());
    PointL p1 = new PointL(num1, num2);
    if (source1.Any<AbstractData>())
    {
      // Voids are kept apart and only used when the endpoint search below does not return.
      AbstractData[] array1 = source1.Where<AbstractData>((Func<AbstractData, bool>) (p => p is AbstractVoid)).ToArray<AbstractData>();
      AbstractData[] array2 = source1.Where<AbstractData>((Func<AbstractData, bool>) (p => !(p is AbstractVoid))).ToArray<AbstractData>();
      // Each object is indexed under both its start and end point, so a point shared by two
      // segments maps to both of them.
      Dictionary<PointL, List<AbstractData>> dictionary1 = this.GroupByEndPoints(array2);
      (PointL key, long num3) = this.FindNearestPoint(p1, dictionary1);
      // The distance is -1 only when there were no non-void picks, because the grouping was then
      // empty.
      if (num3 >= 0L)
      {
        List<AbstractData> abstractDataList1 = dictionary1[key];
        if (abstractDataList1 != null)
        {
          // A spatial index per item type is built at most once per call and reused for later
          // objects of the same type.
          Dictionary<PCBItemType, PCBDivisionedSpace> dictionary2 = new Dictionary<PCBItemType, PCBDivisionedSpace>();
          foreach (AbstractData abstractData in abstractDataList1)
          {
            // Objects the navigator rejects, or that expose no center line, are skipped.
            if (navigater.IsCanNavigate(pcbCore, new NavigationObject(abstractData)) && abstractData is IGetableCenterLine)
            {
              if (!dictionary2.ContainsKey(abstractData.ItemType))
              {
                // The index covers every object of this type in the data manager, not just the
                // picked ones, bounded by the union of their areas.
                AbstractData[] array3 = pcbCore.DataManager.Objects.ObjectTypeObjects(abstractData.ItemType).ToArray<AbstractData>();
                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                foreach (AbstractData abstractData1 in array3)
                  maximalAreaBuilder.AddArea(abstractData1.GetArea());
                dictionary2[abstractData.ItemType] = new PCBDivisionedSpace(false, maximalAreaBuilder.Build(), (IEnumerable<AbstractData>) array3);
              }
              // Resolves the IDs of objects hit by this object's area back to the objects
              // themselves.
              AbstractData[] array4 = dictionary2[abstractData.ItemType].GetHitObjectIDs(abstractData.GetArea()).Select<int, AbstractData>((Func<int, AbstractData>) (p => pcbCore.DataManager.Objects[p])).ToArray<AbstractData>();
              bool isRoute = abstractData.ItemType.IsRoute();
              List<AbstractData> abstractDataList2 = new List<AbstractData>();
              foreach (AbstractData abstractData2 in array4)
              {
                // Keeps candidates whose start or end equals the chosen point; for example, with
                // the point at (10,0), segments (0,0)-(10,0) and (10,0)-(10,5) are kept, but a
                // segment only passing through (10,0) is not.
                if (!(abstractData2.GetStartPoint() != key) || !(abstractData2.GetEndPoint() != key))
                {
                  // For route types the net names must also match, so traces of different nets
                  // meeting at one point do not form a vertex.
                  if (!isRoute)
                    abstractDataList2.Add(abstractData2);
                  else if (!(abstractData.SharedNetName != abstractData2.SharedNetName))
                    abstractDataList2.Add(abstractData2);
                }
              }
              // Exactly two ends make a corner; one (an open end) or three or more (a branch) move
              // on to the next object and finally to the voids.
              if (abstractDataList2.Count == 2)
              {
                NonPolygonVertex data = new NonPolygonVertex(abstractDataList2.First<AbstractData>(), abstractDataList2.Last<AbstractData>());
                pcbCore.Environment.NavigationVertices.Add(new NavigationVertex((NavigationVertex.NavigationType) 0, (Vertex) data));
                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                foreach (AbstractData hilightObject in ((Vertex) data).HilightObjects)
                  maximalAreaBuilder.AddArea(hilightObject.GetArea());
                return new RectangleL?(maximalAreaBuilder.Build());
              }
            }
          }
        }
      }
      // Only the first void is used, because the loop body always returns.
      foreach (AbstractVoid abstractVoid in ((IEnumerable<AbstractData>) array1).Select<AbstractData, AbstractVoid>((Func<AbstractData, AbstractVoid>) (p => p as AbstractVoid)))
      {
        Vectors clearanceVectors = abstractVoid.GetClearanceVectors();
        AbstractVector abstractVector1 = TrimmingObjectCommand.FindNearestVector(p1, clearanceVectors);
        int num4 = ((List<AbstractVector>) clearanceVectors).IndexOf(abstractVector1);
        // The neighbours are the vectors before and after the nearest one in the clearance list,
        // with indices from GetLoopDec and GetLoopInc.
        AbstractVector abstractVector2 = ((List<AbstractVector>) clearanceVectors)[num4.GetLoopDec(((List<AbstractVector>) clearanceVectors).Count)];
        AbstractVector abstractVector3 = ((List<AbstractVector>) clearanceVectors)[num4.GetLoopInc(((List<AbstractVector>) clearanceVectors).Count)];
        AbstractVector abstractVector4 = abstractVector2;
        // On equal distances the previous vector is kept, because only a strictly greater distance
        // switches to the next one.
        if (this.GetDistanceToVector(p1, abstractVector2) > this.GetDistanceToVector(p1, abstractVector3))
          abstractVector4 = abstractVector3;
        PolygonVertex data = new PolygonVertex(abstractVector1, abstractVector4, abstractVoid);
        pcbCore.Environment.NavigationVertices.Add(new NavigationVertex((NavigationVertex.NavigationType) 0, (Vertex) data));
        MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
        foreach (AbstractData hilightObject in ((Vertex) data).HilightObjects)
          maximalAreaBuilder.AddArea(hilightObject.GetArea());
        return new RectangleL?(maximalAreaBuilder.Build());
      }
    }
    // An empty result means there were no picks, or no corner was found and no void was picked.
    return new RectangleL?();
  }

  /// <summary>
  /// Returns the key closest to p with its distance, or a default point with -1 when the dictionary
  /// is empty; on ties the first key enumerated wins, so distances 5, 3, 3 pick the second key.
  /// </summary>
  private (PointL Point, long Distance) FindNearestPoint(
    PointL p,
    Dictionary<PointL, List<AbstractData>> x)
  {
    PointL point = new PointL();
    long num = -1;
    foreach (PointL key in x.Keys)
    {
      long distanceToPoint = GetDistance.PointToPoint(key, p);
      if (num == -1 || num > distanceToPoint)
      {
        point = key;
        num = distanceToPoint;
      }
    }
    return (point, num);
  }

  /// <summary>
  /// An object whose start equals its end is added twice to that point's list.
  /// </summary>
  private Dictionary<PointL, List<AbstractData>> GroupByEndPoints(AbstractData[] p)
  {
    Dictionary<PointL, List<AbstractData>> dictionary = new Dictionary<PointL, List<AbstractData>>();
    foreach (AbstractData abstractData in p)
    {
      PointL startPoint = abstractData.GetStartPoint();
      if (!dictionary.ContainsKey(startPoint))
        dictionary[startPoint] = new List<AbstractData>();
      dictionary[startPoint].Add(abstractData);
      PointL endPoint = abstractData.GetEndPoint();
      if (!dictionary.ContainsKey(endPoint))
        dictionary[endPoint] = new List<AbstractData>();
      dictionary[endPoint].Add(abstractData);
    }
    return dictionary;
  }

  /// <summary>
  /// Lines use the distance to the segment; anything else is measured as an arc from its center,
  /// radius, angles and end points.
  /// </summary>
  private long GetDistanceToVector(PointL p, AbstractVector x) => x.IsLine ? GetDistance.LineToPoint(x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY, p.X, p.Y) : GetDistance.GetDistanceRadiusToPoint(x.SharedPointX, x.SharedPointY, x.SharedRadius, p.X, p.Y, x.SharedStartAngle, x.SharedEndAngle, x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY);

  /// <summary>
  /// A key matches another of the same item type; net names are also compared only when the type is
  /// a route.
  /// </summary>
  private class PcbItemKey
  {
    private PCBItemType itemType;
    private string netName;

    public PcbItemKey(PCBItemType itemType, string netName)
    {
      this.itemType = itemType;
      this.netName = netName;
    }

    public override int GetHashCode() => new ValueTuple<PCBItemType, string>(this.itemType, this.netName).GetHashCode();

    public override bool Equals(object obj)
    {
      if (!(obj is PcbItemKey other))
        return false;
      if (this.itemType != other.itemType)
        return false;
      return !this.itemType.IsRoute() || !(this.netName != other.netName);
    }
  }
}
