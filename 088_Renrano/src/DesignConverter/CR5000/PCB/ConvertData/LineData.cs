/*
 * Converts one parsed line record, made of a line type code, a pen-end shape, dash lengths and a
 * vertex list, into drawing objects. SetDatas fills these properties from the parsed record.
 * ToObjects then expands tangent-arc corners and joins the vertices with lines and arcs. In a
 * footprint or component context it cuts those lines and arcs into dash-pattern pieces and
 * square-pen rectangles; otherwise it tags them with one line style. ToRouteObjects builds route
 * objects from the same vertices. The splitting helpers share m_offset, the pattern length already
 * used, which ToObjects resets so the pattern phase carries from piece to piece.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Drawing = Renrano.Utility.Converter.UnitConverterD;
using LineStyle = Renrano.Type.LineType;
using Math = System.Math;
using UtilMath = Renrano.Utility.Math;

#nullable disable warnings

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData;

[DataContract(Name = "LineData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
public partial class LineData : AbstractGeometryData
{
  #region フィールド

  /// <summary>
  /// Line type code stored as text; SetDatas writes it from the LINE_TYPE entry, and ToObjects
  /// turns it back into a code and into a drawing style.
  /// </summary>
  private string m_lineType;

  /// <summary>
  /// Pen-end shape name stored as text; ToObjects compares it with the name of the square shape,
  /// and ToRouteObjects turns it into a cap type.
  /// </summary>
  private string m_penShape;

  /// <summary>
  /// Dash, dot and blank lengths that ToObjects reads to cut lines and arcs into pattern pieces;
  /// the constructor gives it a default instance, so it is not null before SetDatas runs.
  /// </summary>
  private DashLineParametersData m_dashLineParameters;

  /// <summary>
  /// Ordered vertices of the line; SetDatas appends to it, so calling SetDatas twice on one
  /// instance adds the second record's vertices after the first.
  /// </summary>
  private ObservableCollection<AbstractVertexData> m_Vertices;

  /// <summary>
  /// 線種パターンの累積長
  /// </summary>
  private long m_offset;

  #endregion

  #region プロパティ

  /// <summary>
  /// 直線か円弧かの情報
  /// </summary>
  [DataMember]
  public string LineType
  {
    get => m_lineType;
    set
    {
      // Notifications fire only when the value changes; while the field is still null they fire
      // for any value, null included, since string Equals compares content.
      if (m_lineType is null || !m_lineType.Equals(value))
      {
        OnBeforePropertyChanged("LineType", this);
        m_lineType = value;
        OnAfterPropertyChanged("LineType", this);
      }
    }
  }

  /// <summary>
  /// 線の端の情報
  /// </summary>
  [DataMember]
  public string PenShape
  {
    get => m_penShape;
    set
    {
      if (m_penShape is null || !m_penShape.Equals(value))
      {
        OnBeforePropertyChanged("PenShape", this);
        m_penShape = value;
        OnAfterPropertyChanged("PenShape", this);
      }
    }
  }

  /// <summary>
  /// 線がDashLineで描かれている場合のパラメータ
  /// </summary>
  [DataMember]
  public DashLineParametersData DashLineParameters
  {
    get => m_dashLineParameters;
    set
    {
      if (m_dashLineParameters is null || !m_dashLineParameters.Equals(value))
      {
        OnBeforePropertyChanged("DashLineParameters", this);
        m_dashLineParameters = value;
        OnAfterPropertyChanged("DashLineParameters", this);
      }
    }
  }

  /// <summary>
  /// 点、円弧を入れるコレクション
  /// </summary>
  [DataMember]
  public ObservableCollection<AbstractVertexData> Vertices
  {
    get => m_Vertices;
    set
    {
      // ObservableCollection does not override Equals, so this compares references: assigning a
      // different collection with the same items still raises both notifications.
      if (m_Vertices is null || !m_Vertices.Equals(value))
      {
        OnBeforePropertyChanged("Vertices", this);
        m_Vertices = value;
        OnAfterPropertyChanged("Vertices", this);
      }
    }
  }
  #endregion

  /// <summary>
  /// コンストラクタ
  /// </summary>
  public LineData()
    : base()
  {
    // Fields are set directly here, so only the after-change notifications fire, once for each
    // default value.
    m_Vertices = new ObservableCollection<AbstractVertexData>();
    OnAfterPropertyChanged("Vertices", this);
    m_dashLineParameters = new DashLineParametersData();
    OnAfterPropertyChanged("DashLineParameters", this);
  }

  /// <inheritdoc/>
  public virtual LineData Clone()
  {
    // MemberwiseClone copies fields shallowly: the clone shares the same Vertices collection and
    // DashLineParameters object, so adding a vertex through either instance shows in both, while
    // m_offset is copied as a value.
    return (LineData)MemberwiseClone();
  }

  /// <summary>
  /// DLNファイルのパラメータをセットする。
  /// </summary>
  /// <param name="data">DLNファイルのパラメータ</param>
  public void SetDatas(
    ParsecData data)
  {
    // A record with no entries, or with only one, is reported as an error with an empty parent
    // type name and leaves every property untouched.
    if (data.Propertys == null
      || data.Propertys.Count <= 1)
    {
      CommandCheck.Instance.SetErrorCommand(
        data,
        string.Empty);

      return;
    }
    foreach (var property in data.Propertys)
    {
      var typeName = property.GetTypeName();
      // The entry whose type name equals the record's own type name is skipped, so it is never
      // treated as a vertex or a parameter.
      if (typeName == data.GetTypeName())
      {
        continue;
      }
      switch (typeName)
      {
        case ParamCode.LINE_TYPE:
          // The value comes from the entry's second sub-entry (index 1), converted to a line type
          // code and stored as its text.
          LineType = ConvertUtils.ToLineTypeCode(property.Propertys[1].Data).ToString();
          break;
        case ParamCode.PEN_SHAPE:
          PenShape = RenranoDataIO._2010c.BinEnumConverter.PenShepeType(property.Propertys[1].Data).ToString();
          break;
        default:
          // Any other entry is converted with the record's type name as context, and each result
          // is sorted by its runtime type.
          var converteds = property.ToConvertData(data.GetTypeName());
          foreach (var converted in converteds)
          {
            if (converted is AbstractVertexData)
            {
              // Vertices are appended in the order they arrive, which is the order both converters
              // walk them.
              Vertices.Add(converted as AbstractVertexData);
            }
            else if (converted is DashLineParametersData)
            {
              // A later dash-parameter result replaces an earlier one, so only the last is kept.
              DashLineParameters = converted as DashLineParametersData;
            }
            else
            {
              // Anything else is reported as an error against the entry, together with the
              // record's type name, and dropped.
              CommandCheck.Instance.SetErrorCommand(
                property,
                data.GetTypeName());
            }
          }
          break;
      }
    }
  }

  /// <inheritdoc/>
  public override List<AbstractData> ToObjects()
  {
    // objects collects the joined lines and arcs; verticesLast holds the vertex list after
    // tangent-arc corners are expanded.
    var objects = new List<AbstractData>();

    var verticesLast = new List<AbstractVertexData>();

    var outputs = new List<AbstractData>();

    // Carries the last nonzero width forward; a vertex with width 0 inherits it.
    var thickness = 0L;
    // Reset so that the dash pattern starts at its beginning for this line and then runs on
    // through every piece produced below.
    m_offset = 0;
    // 点を調整、点を線で結ぶ。
    for (var i = 0; i < Vertices.Count; i++)
    {
      var vertex = Vertices[i];

      // A point vertex with a positive tangent-arc radius is a rounded corner; every other vertex
      // is copied unchanged.
      if (vertex is PointVertexData
        && (vertex as PointVertexData).TanArcInfo.ArcRadius > 0)
      {
        // Neighbours wrap around: the first vertex takes the last as its predecessor, and the last
        // takes the first as its successor, so a corner at either end of the list is rounded
        // against the opposite end.
        var startPoint = 0 == i ?
          Vertices.Last() :
          Vertices[i - 1];

        var endPoint = vertex == Vertices.Last() ?
          Vertices.First() :
          Vertices[i + 1];

        // When the predecessor's end already coincides with the successor's start there is no
        // corner to round, so the vertex is kept as it is.
        if (startPoint.EndPointX == endPoint.StartPointX
          && startPoint.EndPointY == endPoint.StartPointY)
        {
          verticesLast.Add(vertex);
        }
        else
        {
          // The corner is replaced by the vertices ToShapeVertex returns, built from the
          // neighbours' end and start points; the thickness passed is the one carried from earlier
          // vertices, since this vertex's own width is read only afterwards.
          var vertices = (vertex as PointVertexData).ToShapeVertex(
            startPoint.EndPointX,
            startPoint.EndPointY,
            endPoint.StartPointX,
            endPoint.StartPointY,
            thickness);

          verticesLast.AddRange(vertices);
        }
      }
      else
      {
        verticesLast.Add(vertex);
      }

      // The width update comes after the expansion, so a vertex's own Width first applies from the
      // next vertex on.
      if (vertex is ArcVertexData)
      {
        if (0 != (vertex as ArcVertexData).ArcEndPoint.Width)
        {
          thickness = (vertex as ArcVertexData).ArcEndPoint.Width;
        }
      }
      else if (0 != (vertex as PointVertexData).Width)
      {
        thickness = (vertex as PointVertexData).Width;
      }
    }
    // Second pass; thickness is not reset, so until a vertex has a nonzero PointWidth the joins
    // use the last nonzero Width from the first pass.
    for (var i = 0; i < verticesLast.Count; i++)
    {
      var vertex = verticesLast[i];
      long thisX;
      long thisY;
      if (vertex is ArcVertexData)
      {
        // An arc vertex contributes its own objects, and its end point becomes the start of the
        // next join.
        outputs = (vertex as ArcVertexData).ToObjects();
        objects.AddRange(outputs);

        thisX = (vertex as ArcVertexData).ArcEndPoint.PointX;
        thisY = (vertex as ArcVertexData).ArcEndPoint.PointY;

        if (0 != (vertex as ArcVertexData).ArcEndPoint.PointWidth)
        {
          thickness = (vertex as ArcVertexData).ArcEndPoint.PointWidth;
        }
      }
      else
      {
        thisX = (vertex as PointVertexData).PointX;
        thisY = (vertex as PointVertexData).PointY;

        // In this pass PointWidth, not Width, sets the thickness.
        if (0 != (vertex as PointVertexData).PointWidth)
        {
          thickness = (vertex as PointVertexData).PointWidth;
        }
      }
      // The last vertex has no successor, so nothing joins it back to the first.
      if (i + 1 < verticesLast.Count)
      {
        var nextVertex = verticesLast[i + 1];
        var thatX = 0L;
        var thatY = 0L;
        // The join ends where the next item begins: an arc's begin point or a point's coordinates.
        if (nextVertex is ArcVertexData)
        {
          thatX = (nextVertex as ArcVertexData).ArcBeginPoint.PointX;
          thatY = (nextVertex as ArcVertexData).ArcBeginPoint.PointY;
        }
        else
        {
          thatX = (nextVertex as PointVertexData).PointX;
          thatY = (nextVertex as PointVertexData).PointY;
        }

        // Zero-length joins are skipped, so repeated points, or an arc ending exactly where the
        // next item starts, produce no line. Example: (0,0), (0,0), (100,0) yields one line from
        // (0,0) to (100,0).
        if ((thisX != thatX)
          || (thisY != thatY))
        {
          // Joins are solid at this stage; the line style is applied, or the join is cut into
          // pieces, further down. Layer 1 and the fixed layer-type name sit in the argument slots
          // that the pieces below fill from SharedLayer and SharedLayerType.
          var line = new Line(
            thisX,
            thisY,
            thatX,
            thatY,
            LineStyle.Solid,
            thickness,
            1,
            "記入");
          objects.Add(line);
        }
      }
    }
    // A line type code other than the plain line code is still output as the joined polyline, and
    // one failure message of that kind is recorded per call.
    if (LINE_TYPE.line != ConvertUtils.ToLineTypeCode(LineType))
    {
      // スプラインは折り線で近似します。
      FailedMessageList.Instance.SetFailedConvert(
        FailedMessageList.FailedType.LineType2SplitLine);
    }
    // The stored text is converted to the drawing style that drives both branches below.
    var type = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptType(LineType);
    // 点を調整後、折れ線をセグメント単位で結ぶ
    if (EnvDatas.IsFootprint || EnvDatas.IsComponent)
    {
      // In a footprint or component context the style is realised geometrically: each line and arc
      // is cut into solid pieces along the dash pattern instead of being tagged with a style.
      var lineObjects = new List<AbstractData>();
      // Pattern lengths are converted to drawing units once here, so the pieces share the units of
      // the object coordinates.
      var blank = EnvDatas.UnitConverter(DashLineParameters.BlankLength);
      var dash = EnvDatas.UnitConverter(DashLineParameters.DashLength);
      var dot = EnvDatas.UnitConverter(DashLineParameters.DotLength);
      // Items are cut in order, and m_offset carries the pattern phase from one item to the next,
      // so a dash cut off at the end of one item continues at the start of the next.
      foreach (var item in objects)
      {
        if (item.ItemType.Equals(PCBItemType.Line))
        {
          // With a square pen only horizontal or vertical lines become rectangles; diagonal lines
          // with a square pen are cut like round-pen lines.
          if (PenShape == RenranoDataIO._2010c.PenShepeType.square.ToString())
          {
            // The test is on the whole item, so every piece of an axis-aligned line is
            // axis-aligned too.
            if ((item.SharedStartPointX == item.SharedEndPointX)
              || (item.SharedStartPointY == item.SharedEndPointY))
            {
              foreach (var segment in Line2Segments_(
                item.GetStartPoint(),
                item.GetEndPoint(),
                type,
                dash,
                dot,
                blank))
              {
                // Each piece becomes a rectangle grown by half the thickness on every side.
                // Example: piece (0,0)-(100,0) with thickness 20 gives w = 10 and corners
                // (-10,10), (110,10), (110,-10), (-10,-10). Integer halving drops the odd unit, so
                // thickness 21 also gives w = 10.
                var w = item.SharedLineThickness / 2;
                var x1 = Math.Min(segment.P1.X, segment.P2.X) - w;
                var x2 = Math.Max(segment.P1.X, segment.P2.X) + w;
                var y1 = Math.Min(segment.P1.Y, segment.P2.Y) - w;
                var y2 = Math.Max(segment.P1.Y, segment.P2.Y) + w;

                var pol = new Polygon(
                    item.SharedLayer,
                    item.SharedLayerType);

                pol.SharedPathVertexes.Add(new LinePathVertex(x1, y2));
                pol.SharedPathVertexes.Add(new LinePathVertex(x2, y2));
                pol.SharedPathVertexes.Add(new LinePathVertex(x2, y1));
                pol.SharedPathVertexes.Add(new LinePathVertex(x1, y1));
                lineObjects.Add(pol);

                // The square-pen failure message is recorded once for every rectangle made.
                FailedMessageList.Instance.SetFailedConvert(
                  FailedMessageList.FailedType.LineShapeSquare);
              }
            }
            else
            {
              foreach (var segment in Line2Segments_(
                item.GetStartPoint(),
                item.GetEndPoint(),
                type,
                dash,
                dot,
                blank))
              {
                // Pieces are drawn solid with the item's thickness and layer; the gaps between
                // them carry the pattern.
                lineObjects.Add(new Line(
                  segment.P1.X,
                  segment.P1.Y,
                  segment.P2.X,
                  segment.P2.Y,
                  LineStyle.Solid,
                  item.SharedLineThickness,
                  item.SharedLayer,
                  item.SharedLayerType));
              }
            }
          }
          else
          {
            foreach (var segment in Line2Segments_(
              item.GetStartPoint(),
              item.GetEndPoint(),
              type,
              dash,
              dot,
              blank))
            {
              lineObjects.Add(new Line(
                segment.P1.X,
                segment.P1.Y,
                segment.P2.X,
                segment.P2.Y,
                LineStyle.Solid,
                item.SharedLineThickness,
                item.SharedLayer,
                item.SharedLayerType));
            }
          }
        }
        else if (item.ItemType.Equals(PCBItemType.Arc))
        {
          // Arcs are cut by angle: the centre, the radius and the angles converted to degrees feed
          // the helper chosen by the arc's direction.
          var arcXY = new PointL(
            item.SharedPointX,
            item.SharedPointY);
          var arcR = item.SharedRadius;
          var arcSa = Renrano.Utility.Converter.UnitConverterD.Du2Degree(item.SharedStartAngle);
          var arcEa = Renrano.Utility.Converter.UnitConverterD.Du2Degree(item.SharedEndAngle);
          var segments = item.SharedIsClockwise ?
            ArcCW2Segments_(
              arcXY,
              arcR,
              arcSa,
              arcEa,
              type,
              dash,
              dot,
              blank) :
            ArcCCW2Segments_(
              arcXY,
              arcR,
              arcSa,
              arcEa,
              type,
              dash,
              dot,
              blank);
          // ToArray runs the iterator here, which is when m_offset is advanced by this arc's
          // length, before the next item is cut.
          var copyItems = segments.Select(
            segment =>
              {
                // The two point arguments are both the top of the circle (centre X, centre Y + r)
                // and the clockwise flag is false; the real extent comes from the angles set just
                // after, which ArcSegment has already put in counterclockwise order.
                var l = new Arc(
                  arcXY.X,
                  arcXY.Y,
                  arcR,
                  arcXY.X,
                  arcXY.Y + arcR,
                  arcXY.X,
                  arcXY.Y + arcR,
                  LineStyle.Solid,
                  item.SharedLineThickness,
                  false,
                  item.SharedLayer,
                  item.SharedLayerType)
                {
                  SharedStartAngle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(segment.StartAngle),
                  SharedEndAngle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(segment.EndAngle)
                };
                return l;
              }).ToArray();
          lineObjects.AddRange(copyItems);
        }
        else
        {
          // Items other than lines and arcs are passed through uncut.
          lineObjects.Add(item);
        }
      }
      // This branch returns before the line style is assigned, so the pieces keep the solid style
      // they were created with.
      return lineObjects;
    }
    else if (LineStyle.Dash == type
      && 0.5 < DashLineParameters.BlankLength
        / DashLineParameters.DashLength
      && DashLineParameters.BlankLength
        / DashLineParameters.DashLength < 2)
    {
      // Outside the footprint context, a dashed line whose blank-to-dash ratio lies strictly
      // between 0.5 and 2 is output as dotted. Example: blank 10 and dash 10 give a ratio of 1, so
      // the style becomes dotted.
      type = LineStyle.Dot;
    }
    foreach (var item in objects)
    {
      // Every joined object takes the single style of the whole line; nothing is cut in this
      // branch.
      item.SharedLineType = type;
    }
    // As in the footprint branch, a square pen turns horizontal or vertical lines into rectangles,
    // here built from each whole line instead of from its pieces.
    if (PenShape == RenranoDataIO._2010c.PenShepeType.square.ToString())
    {
      // 線の形状
      var squareLines = new List<AbstractData>();
      foreach (var item in objects)
      {
        if (item.ItemType.Equals(PCBItemType.Line))
        {
          if ((item.SharedStartPointX == item.SharedEndPointX)
            || (item.SharedStartPointY == item.SharedEndPointY))
          {
            // Example: line (50,0)-(50,200) with thickness 10 gives w = 5 and corners (45,200),
            // (55,200), (55,-5), (45,-5).
            var w = item.SharedLineThickness / 2;
            var x1 = Math.Min(item.SharedStartPointX, item.SharedEndPointX) - w;
            var x2 = Math.Max(item.SharedStartPointX, item.SharedEndPointX) + w;
            var y1 = Math.Min(item.SharedStartPointY, item.SharedEndPointY) - w;
            var y2 = Math.Max(item.SharedStartPointY, item.SharedEndPointY) + w;

            var pol = new Polygon(
                item.SharedLayer,
                item.SharedLayerType);

            pol.SharedPathVertexes.Add(new LinePathVertex(x1, y2));
            pol.SharedPathVertexes.Add(new LinePathVertex(x2, y2));
            pol.SharedPathVertexes.Add(new LinePathVertex(x2, y1));
            pol.SharedPathVertexes.Add(new LinePathVertex(x1, y1));
            squareLines.Add(pol);

            FailedMessageList.Instance.SetFailedConvert(
              FailedMessageList.FailedType.LineShapeSquare);
          }
          else
          {
            // Diagonal lines, like non-line items, keep their object with the style set above.
            squareLines.Add(item);
          }
        }
        else
        {
          squareLines.Add(item);
        }
      }
      return squareLines;
    }
    // Without a square pen the joined objects are returned as they are.
    return objects;
  }

  /// <summary>
  /// ルート
  /// </summary>
  public List<AbstractData> ToRouteObjects()
  {
    // Builds route objects from the vertex list: a square pen gives polyline routes broken at each
    // arc, and any other pen gives one route per join plus one arc route per arc piece.
    var objects = new List<AbstractData>();

    var verticesLast = new List<AbstractVertexData>();

    var outputs = new List<AbstractData>();

    // The width is kept as an int here and converted to drawing units only when a route is built.
    var thickness = 0;
    // The first pass expands tangent-arc corners as in ToObjects, with the same wrap-around
    // neighbours and carried thickness.
    for (var i = 0; i < Vertices.Count; i++)
    {
      var vertex = Vertices[i];

      if (vertex is PointVertexData
        && (vertex as PointVertexData).TanArcInfo.ArcRadius > 0)
      {
        var startPoint = 0 == i ?
          Vertices.Last() :
          Vertices[i - 1];

        var endPoint = vertex == Vertices.Last() ?
          Vertices.First() :
          Vertices[i + 1];

        if (startPoint.EndPointX == endPoint.StartPointX
          && startPoint.EndPointY == endPoint.StartPointY)
        {
          verticesLast.Add(vertex);
        }
        else
        {
          var vertices = (vertex as PointVertexData).ToShapeVertex(
            startPoint.EndPointX,
            startPoint.EndPointY,
            endPoint.StartPointX,
            endPoint.StartPointY,
            thickness);

          verticesLast.AddRange(vertices);
        }
      }
      else
      {
        verticesLast.Add(vertex);
      }

      if (vertex is ArcVertexData)
      {
        if (0 != (vertex as ArcVertexData).ArcEndPoint.Width)
        {
          thickness = (vertex as ArcVertexData).ArcEndPoint.Width;
        }
      }
      else if (0 != (vertex as PointVertexData).Width)
      {
        thickness = (vertex as PointVertexData).Width;
      }
    }
    // The pen shape is mapped to a cap type; only the square cap takes this polyline branch.
    if (RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptShape(PenShape).Equals(LineCapType.Square))
    {
      // The open route's thickness is fixed when the route is created; in this branch point
      // vertices never change it.
      var route = new PolyRoute(
            string.Empty,
            EnvDatas.UnitConverter(thickness),
            LineCapType.Square,
            1);
      for (var i = 0; i < verticesLast.Count; i++)
      {
        var vertex = verticesLast[i];
        if (vertex is ArcVertexData)
        {
          // An arc closes the open route at the arc's begin point and adds it to the output before
          // the arc pieces, so the output order follows the vertex order.
          route.SharedPointXs.Add((vertex as ArcVertexData).ArcBeginPoint.PointX);
          route.SharedPointYs.Add((vertex as ArcVertexData).ArcBeginPoint.PointY);
          objects.Add(route);

          var blkArcObjects = (vertex as ArcVertexData).ToObjects();
          foreach (var arcObject in blkArcObjects)
          {
            // Each arc piece becomes an arc route with the carried width converted to drawing
            // units, not the piece's own thickness.
            var arc = new ArcRoute(
                    string.Empty,
                    arcObject.SharedPointX,
                    arcObject.SharedPointY,
                    arcObject.SharedRadius,
                    arcObject.SharedStartPointX,
                    arcObject.SharedStartPointY,
                    arcObject.SharedEndPointX,
                    arcObject.SharedEndPointY,
                    EnvDatas.UnitConverter(thickness),
                    arcObject.SharedIsClockwise,
                    arcObject.SharedLayer);
            objects.Add(arc);
          }

          // A nonzero end width of the arc sets the thickness of the route that follows it.
          if (0 != (vertex as ArcVertexData).ArcEndPoint.Width)
          {
            thickness = (vertex as ArcVertexData).ArcEndPoint.Width;
          }

          // A new route starts at the arc's end point, and point vertices after the arc extend
          // this route.
          route = new PolyRoute(
            string.Empty,
            EnvDatas.UnitConverter(thickness),
            LineCapType.Square,
            1);
          route.SharedPointXs.Add((vertex as ArcVertexData).ArcEndPoint.PointX);
          route.SharedPointYs.Add((vertex as ArcVertexData).ArcEndPoint.PointY);
        }
        else
        {
          route.SharedPointXs.Add((vertex as PointVertexData).PointX);
          route.SharedPointYs.Add((vertex as PointVertexData).PointY);
        }
      }
      // The last open route is added if it holds any points; a route that starts at a final arc's
      // end and gets no further points is added with that single point.
      if (0 < route.SharedPointXs.Count
        && route.SharedPointXs.Count
          == route.SharedPointYs.Count)
      {
        objects.Add(route);
      }
    }
    else
    {
      // Any other pen: arcs become arc routes, and the gaps between consecutive items become
      // separate straight routes with round caps.
      for (var i = 0; i < verticesLast.Count; i++)
      {
        var vertex = verticesLast[i];
        var thisX = 0L;
        var thisY = 0L;
        if (vertex is ArcVertexData)
        {
          foreach (var data in (vertex as ArcVertexData).ToObjects())
          {
            // Here each arc route keeps the thickness of the arc piece it comes from.
            var arc = new ArcRoute(
                    string.Empty,
                    data.SharedPointX,
                    data.SharedPointY,
                    data.SharedRadius,
                    data.SharedStartPointX,
                    data.SharedStartPointY,
                    data.SharedEndPointX,
                    data.SharedEndPointY,
                    data.SharedLineThickness,
                    data.SharedIsClockwise,
                    data.SharedLayer);
            objects.Add(arc);
          }

          thisX = (vertex as ArcVertexData).ArcEndPoint.PointX;
          thisY = (vertex as ArcVertexData).ArcEndPoint.PointY;

          if (0 != (vertex as ArcVertexData).ArcEndPoint.PointWidth)
          {
            thickness = (vertex as ArcVertexData).ArcEndPoint.Width;
          }
        }
        else
        {
          thisX = (vertex as PointVertexData).PointX;
          thisY = (vertex as PointVertexData).PointY;

          if (0 != (vertex as PointVertexData).PointWidth)
          {
            thickness = (vertex as PointVertexData).Width;
          }
        }

        // As in ToObjects, consecutive distinct points are joined, and the last vertex is not
        // joined back to the first.
        if (i + 1 < verticesLast.Count)
        {
          var nextVertex = verticesLast[i + 1];
          var thatX = 0L;
          var thatY = 0L;
          if (nextVertex is ArcVertexData)
          {
            thatX = (nextVertex as ArcVertexData).ArcBeginPoint.PointX;
            thatY = (nextVertex as ArcVertexData).ArcBeginPoint.PointY;
          }
          else
          {
            thatX = (nextVertex as PointVertexData).PointX;
            thatY = (nextVertex as PointVertexData).PointY;
          }

          if ((thisX != thatX)
            || (thisY != thatY))
          {
            // Each join uses the width carried at that point, converted to drawing units.
            objects.Add(new Route(
              string.Empty,
              thisX,
              thisY,
              thatX,
              thatY,
              EnvDatas.UnitConverter(thickness),
              LineCapType.Circle,
              1));
          }
        }
      }
    }
    return objects;
  }

  /// <summary>
  /// 直線を線種に応じた短い線の集まりに分割する。
  /// </summary>
  /// <param name="start">始点</param>
  /// <param name="end">終点</param>
  /// <param name="linetype">線種</param>
  /// <param name="dash">ダッシュの長さ</param>
  /// <param name="dot">ドットの長さ</param>
  /// <param name="blank">ブランクの長さ</param>
  /// <returns>ラインセグメント</returns>
  public IEnumerable<LineSegment> Line2Segments_
    (
    PointL start,
    PointL end,
    LineType linetype,
    long dash,
    long dot,
    long blank)
  {
    // calcLen is the integer length of the whole line; every distance below is measured along the
    // line from start in the same units.
    long calcLen = UtilMath.Instance.DiagonalEx(start, end);

    // A solid line is one piece; its length is still added to m_offset, so a following dashed
    // piece keeps its phase.
    if (LineStyle.Solid == linetype)
    {
      // 実線
      yield return new LineSegment(start, end);
      m_offset += calcLen;
      yield break;
    }

    // Atan2 is called with (dx, dy), so the sine gives the X share and the cosine the Y share of a
    // unit step. Example: dx 3 and dy 4 give xRatio 0.6 and yRatio 0.8, so a distance of 10 moves
    // a point by (6, 8). Each derived point is start plus ratio times distance, truncated to long.
    var distance = new PointL(end.X - start.X, end.Y - start.Y);
    var tan = Math.Atan2(distance.X, distance.Y);
    double xRatio = Math.Sin(tan);
    double yRatio = Math.Cos(tan);
    if (double.IsNaN(calcLen))
    {
      yield return new LineSegment(start, end);
      m_offset += calcLen;
      yield break;
    }

    if (linetype == LineStyle.Dash)
    {
      // One period of the pattern: a dash, then a blank.
      var dotDash = dash + blank;
      // -16384 as a long has every bit from 2^14 upward set, so the masked quotient is nonzero
      // once the line holds 16384 or more periods. Example: length 2,000,000 with period 100 gives
      // 20,000 periods and one plain piece. The period must be nonzero, since long division by
      // zero throws.
      if (0 != (calcLen / dotDash & -16384L))
      { // 分割数が16384以上の場合は単純な直線にする。
        yield return new LineSegment(start, end);
        m_offset += calcLen;
        yield break;
      }
      // offset is the distance from the line start to the next period start, given how much of the
      // pattern earlier pieces used. Example: dash 20, blank 10, m_offset 45: 45 % 30 = 15, so
      // offset = 15. When m_offset is a whole number of periods the result is a full period, so it
      // is set to 0.
      var offset = dotDash - m_offset % dotDash;
      if (offset == dotDash)
      {
        offset = 0;
      }
      PointL firstDash;
      firstDash = start;
      firstDash.X += (long)(xRatio * offset);
      firstDash.Y += (long)(yRatio * offset);
      // If offset reaches past the blank, the line starts inside a dash left over from the last
      // piece, and that dash ends one blank before firstDash. Continuing the example: offset 15
      // and blank 10, so the leftover dash runs from 0 to 5.
      if (blank <= offset)
      {
        PointL secondHalfDash = firstDash;
        secondHalfDash.X -= (long)(xRatio * blank);
        secondHalfDash.Y -= (long)(yRatio * blank);
        // If the whole line ends before the leftover dash does, the line is a single piece.
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondHalfDash))
        {
          yield return (new LineSegment(start, end));
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(start, secondHalfDash);
        }
      }
      // Whole periods fit while startPos plus one period stays within the length left after
      // offset, and each emits one dash measured from firstDash. Example: length 100, dash 20,
      // blank 10, offset 0 gives dashes 0-20, 30-50 and 60-80, and the loop stops with startPos
      // 90.
      var remainLines = calcLen - offset;
      long startPos = 0;
      for (; startPos <= remainLines - (dash + blank); startPos += dash + blank)
      {
        PointL dashStart = firstDash;
        dashStart.X += (long)(xRatio * (startPos));
        dashStart.Y += (long)(yRatio * (startPos));
        PointL dashEnd = firstDash;
        dashEnd.X += (long)(xRatio * (startPos + dash));
        dashEnd.Y += (long)(yRatio * (startPos + dash));
        yield return new LineSegment(dashStart, dashEnd);
      }

      // A negative remainder means the line ended before the next period began, so nothing more is
      // drawn.
      var lastRemain = calcLen - offset - startPos;
      if (0 > lastRemain)
      { // 切れ目ぴったり
        m_offset += calcLen;
        yield break;
      }

      // The tail starts one more period on; a full dash is drawn if it fits, otherwise the dash is
      // cut at the line end. Continuing the example: 100 - 0 - 90 = 10 is less than 20, so the
      // last piece runs from 90 to the end at 100.
      PointL lastDashStart = firstDash;
      PointL lastDashEnd = firstDash;
      lastDashStart.X += (long)(xRatio * startPos);
      lastDashStart.Y += (long)(yRatio * startPos);
      if (dash <= lastRemain)
      { // ダッシュ終了可能
        lastDashEnd.X += (long)(xRatio * (startPos + dash));
        lastDashEnd.Y += (long)(yRatio * (startPos + dash));
        yield return new LineSegment(lastDashStart, lastDashEnd);
        m_offset += calcLen;
        yield break;
      }

      yield return new LineSegment(lastDashStart, end);
      m_offset += calcLen;
      yield break;
    }

    if (linetype == LineStyle.DashDot)
    {
      // Period order along the line is dash, blank, dot, blank.
      var dotDash = dash + blank + dot + blank;
      if (0 != (calcLen / dotDash & -16384L))
      { // 分割数が16384以上の場合は単純な直線にする。
        yield return new LineSegment(start, end);
        m_offset += calcLen;
        yield break;
      }
      // As for dashes, offset is the distance to the next dash start; what lies before it depends
      // on how far back the previous period reaches.
      var offset = dotDash - m_offset % dotDash;
      if (offset == dotDash)
      {
        offset = 0;
      }
      PointL firstDash;
      firstDash = start;
      firstDash.X += (long)(xRatio * offset);
      firstDash.Y += (long)(yRatio * offset);
      // offset covers the final blank, the dot and the blank before it, so the line starts inside
      // a dash that ends blank+dot+blank before firstDash; that dash tail is drawn first, then the
      // dot.
      if (blank + dot + blank <= offset)
      {
        PointL secondStart = firstDash;
        PointL secondEnd = firstDash;
        secondEnd.X -= (long)(xRatio * (blank + dot + blank));
        secondEnd.Y -= (long)(yRatio * (blank + dot + blank));
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 第二セグメント上
          yield return new LineSegment(start, end);
          m_offset += calcLen;
          yield break;
        }

        // ブランク、ドットまで描画
        yield return new LineSegment(start, secondEnd);
        // The dot lies between dot+blank and blank before firstDash; it is skipped if the line
        // ends before it and cut if the line ends inside it.
        secondStart = firstDash;
        secondEnd = firstDash;
        secondStart.X -= (long)(xRatio * (dot + blank));
        secondStart.Y -= (long)(yRatio * (dot + blank));
        secondEnd.X -= (long)(xRatio * (blank));
        secondEnd.Y -= (long)(yRatio * (blank));
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        { // 第二セグメント上
          m_offset += calcLen;
          yield break;
        }
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // スタート後処理終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(secondStart, secondEnd);
        }
      }
      else if (blank <= offset)
      { // ドットの途中
        // offset covers only the final blank and part or all of the dot, so the dot starts at the
        // line start when it is cut, or dot+blank before firstDash when it is whole. Example: dot
        // 4, blank 6, offset 8: since 8 < 10, the dot runs from the start to 8 - 6 = 2.
        PointL secondStart = firstDash;
        PointL secondEnd = firstDash;
        if (dot + blank <= offset)
        {
          secondStart.X -= (long)(xRatio * (dot + blank));
          secondStart.Y -= (long)(yRatio * (dot + blank));
        }
        else
        {
          secondStart = start;
        }
        secondEnd.X -= (long)(xRatio * blank);
        secondEnd.Y -= (long)(yRatio * blank);
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }
        else if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // スタート後処理終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          // ドットの終わりまで描く
          yield return new LineSegment(secondStart, secondEnd);
        }
      }

      var remainLines = calcLen - offset;
      long startPos = 0;
      // Each whole period yields a dash and then its dot, both measured from firstDash.
      for (; startPos <= remainLines - (dash + blank + dot + blank); startPos += dash + blank + dot + blank)
      {
        PointL firstStart = firstDash;
        PointL firstEnd = firstDash;
        firstStart.X += (long)(xRatio * (startPos));
        firstStart.Y += (long)(yRatio * (startPos));
        firstEnd.X += (long)(xRatio * (startPos + dash));
        firstEnd.Y += (long)(yRatio * (startPos + dash));
        yield return new LineSegment(firstStart, firstEnd);

        firstStart = firstDash;
        firstEnd = firstDash;
        firstStart.X += (long)(xRatio * (startPos + dash + blank));
        firstStart.Y += (long)(yRatio * (startPos + dash + blank));
        firstEnd.X += (long)(xRatio * (startPos + dash + blank + dot));
        firstEnd.Y += (long)(yRatio * (startPos + dash + blank + dot));
        yield return new LineSegment(firstStart, firstEnd);
      }

      // The tail draws as much of one more period as fits: a dash, cut at the end if short, then a
      // dot if the remainder reaches past the dash and its blank.
      var lastRemain = calcLen - offset - startPos;
      if (0 <= lastRemain)
      {
        var lastDashStart = firstDash;
        var lastDashEnd = firstDash;
        lastDashStart.X += (long)(xRatio * startPos);
        lastDashStart.Y += (long)(yRatio * startPos);
        if (dash <= lastRemain)
        { // ダッシュ終了可能
          lastDashEnd.X += (long)(xRatio * (startPos + dash));
          lastDashEnd.Y += (long)(yRatio * (startPos + dash));
          yield return new LineSegment(lastDashStart, lastDashEnd);
        }
        else
        {
          yield return new LineSegment(lastDashStart, end);
          m_offset += calcLen;
          yield break;
        }
      }
      if (dash + blank <= lastRemain)
      { // ブランクあり
        var lastDotStart = firstDash;
        var lastDotEnd = firstDash;
        lastDotStart.X += (long)(xRatio * (startPos + (dash + blank)));
        lastDotStart.Y += (long)(yRatio * (startPos + (dash + blank)));
        if (dash + blank + dot <= lastRemain)
        { // ドットあり
          lastDotEnd.X += (long)(xRatio * (startPos + (dash + blank + dot)));
          lastDotEnd.Y += (long)(yRatio * (startPos + (dash + blank + dot)));
          yield return new LineSegment(lastDotStart, lastDotEnd);
        }
        else
        {
          yield return new LineSegment(lastDotStart, end);
        }
      }
      // The full line length is added whatever was drawn, keeping the pattern phase for the next
      // piece.
      m_offset += calcLen;
      yield break;
    }

    if (linetype == LineStyle.DashDotDot)
    {
      // Period order is dash, blank, dot, blank, dot, blank, so the span before firstDash can hold
      // a dash tail and two dots.
      var dotDash = dash + blank + dot + blank + dot + blank;
      if (0 != (calcLen / dotDash & -16384L))
      { // 分割数が16384以上の場合は単純な直線にする。
        yield return new LineSegment(start, end);
        m_offset += calcLen;
        yield break;
      }
      var offset = dotDash - m_offset % dotDash;
      if (offset == dotDash)
      {
        offset = 0;
      }
      PointL firstDash;
      firstDash = start;
      firstDash.X += (long)(xRatio * offset);
      firstDash.Y += (long)(yRatio * offset);
      // offset reaches past both dots and their blanks: the line starts in a dash tail, which is
      // drawn, then the first dot and then the second, each checked against the line end.
      if (blank + dot + blank + dot + blank <= offset)
      {
        PointL secondStart = firstDash;
        PointL secondEnd = firstDash;
        secondEnd.X -= (long)(xRatio * (blank + dot + blank + dot + blank));
        secondEnd.Y -= (long)(yRatio * (blank + dot + blank + dot + blank));
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 第二セグメント上
          yield return new LineSegment(start, end);
          m_offset += calcLen;
          yield break;
        }

        yield return new LineSegment(start, secondEnd);
        secondStart = firstDash;
        secondEnd = firstDash;
        // The first dot lies between dot+blank+dot+blank and blank+dot+blank before firstDash.
        secondStart.X -= (long)(xRatio * (dot + blank + dot + blank));
        secondStart.Y -= (long)(yRatio * (dot + blank + dot + blank));
        secondEnd.X -= (long)(xRatio * (blank + dot + blank));
        secondEnd.Y -= (long)(yRatio * (blank + dot + blank));
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }

        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 残りを描いて終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(secondStart, secondEnd);
        }

        secondStart = firstDash;
        secondEnd = firstDash;
        // The second dot lies between dot+blank and blank before firstDash.
        secondStart.X -= (long)(xRatio * (dot + blank));
        secondStart.Y -= (long)(yRatio * (dot + blank));
        secondEnd.X -= (long)(xRatio * blank);
        secondEnd.Y -= (long)(yRatio * blank);
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }

        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 残りを描いて終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(secondStart, secondEnd);
        }
      }
      else if (blank + dot + blank <= offset)
      {
        // offset reaches into the first dot but not into the dash: the first dot starts at the
        // line start if it is cut, and the second dot follows.
        PointL secondStart = firstDash;
        PointL secondEnd = firstDash;
        if (dot + blank + dot + blank <= offset)
        {
          secondStart.X -= (long)(xRatio * (dot + blank + dot + blank));
          secondStart.Y -= (long)(yRatio * (dot + blank + dot + blank));
        }
        else
        {
          secondStart = start;
        }
        secondEnd.X -= (long)(xRatio * (blank + dot + blank));
        secondEnd.Y -= (long)(yRatio * (blank + dot + blank));
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }

        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 残りを描いて終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(secondStart, secondEnd);
        }

        secondStart = firstDash;
        secondEnd = firstDash;
        secondStart.X -= (long)(xRatio * (dot + blank));
        secondStart.Y -= (long)(yRatio * (dot + blank));
        secondEnd.X -= (long)(xRatio * blank);
        secondEnd.Y -= (long)(yRatio * blank);
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }

        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 残りを描いて終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          yield return new LineSegment(secondStart, secondEnd);
        }
      }
      else if (blank <= offset)
      { // ドットの途中
        // offset reaches only into the second dot, which is handled as in the dash-dot case.
        PointL secondStart = firstDash;
        PointL secondEnd = firstDash;
        if (dot + blank <= offset)
        {
          secondStart.X -= (long)(xRatio * (dot + blank));
          secondStart.Y -= (long)(yRatio * (dot + blank));
        }
        else
        {
          secondStart = start;
        }
        secondEnd.X -= (long)(xRatio * blank);
        secondEnd.Y -= (long)(yRatio * blank);
        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondStart))
        {
          m_offset += calcLen;
          yield break;
        }

        if (calcLen <= UtilMath.Instance.DiagonalEx(start, secondEnd))
        { // 残りを描いて終了
          yield return new LineSegment(secondStart, end);
          m_offset += calcLen;
          yield break;
        }
        else
        {
          // ドットの終わりまで描く
          yield return new LineSegment(secondStart, secondEnd);
        }
      }

      var remainLines = calcLen - offset;
      long startPos = 0;
      // Each whole period yields a dash and two dots.
      for (; startPos <= remainLines - (dash + blank + dot + blank + dot + blank); startPos += dash + blank + dot + blank + dot + blank)
      {
        PointL firstStart = firstDash;
        PointL firstEnd = firstDash;
        firstStart.X += (long)(xRatio * (startPos));
        firstStart.Y += (long)(yRatio * (startPos));
        firstEnd.X += (long)(xRatio * (startPos + dash));
        firstEnd.Y += (long)(yRatio * (startPos + dash));
        yield return new LineSegment(firstStart, firstEnd);

        firstStart = firstDash;
        firstEnd = firstDash;
        firstStart.X += (long)(xRatio * (startPos + dash + blank));
        firstStart.Y += (long)(yRatio * (startPos + dash + blank));
        firstEnd.X += (long)(xRatio * (startPos + dash + blank + dot));
        firstEnd.Y += (long)(yRatio * (startPos + dash + blank + dot));
        yield return new LineSegment(firstStart, firstEnd);

        firstStart = firstDash;
        firstEnd = firstDash;
        firstStart.X += (long)(xRatio * (startPos + dash + blank + dot + blank));
        firstStart.Y += (long)(yRatio * (startPos + dash + blank + dot + blank));
        firstEnd.X += (long)(xRatio * (startPos + dash + blank + dot + blank + dot));
        firstEnd.Y += (long)(yRatio * (startPos + dash + blank + dot + blank + dot));
        yield return new LineSegment(firstStart, firstEnd);
      }

      // The tail draws a dash, then the first dot, then the second dot, stopping at the first
      // element the line end cuts.
      var lastRemain = calcLen - offset - startPos;
      if (0 <= lastRemain)
      {
        PointL lastDashStart = firstDash;
        PointL lastDashEnd = firstDash;
        lastDashStart.X += (long)(xRatio * startPos);
        lastDashStart.Y += (long)(yRatio * startPos);
        if (dash <= lastRemain)
        { // ダッシュ終了可能
          lastDashEnd.X += (long)(xRatio * (startPos + dash));
          lastDashEnd.Y += (long)(yRatio * (startPos + dash));
          yield return new LineSegment(lastDashStart, lastDashEnd);
        }
        else
        {
          yield return new LineSegment(lastDashStart, end);
          m_offset += calcLen;
          yield break;
        }
      }
      if (dash + blank <= lastRemain)
      { // ブランクあり
        PointL lastDotStart = firstDash;
        PointL lastDotEnd = firstDash;
        lastDotStart.X += (long)(xRatio * (startPos + (dash + blank)));
        lastDotStart.Y += (long)(yRatio * (startPos + (dash + blank)));
        if (dash + blank + dot <= lastRemain)
        { // ドットあり、続ける
          lastDotEnd.X += (long)(xRatio * (startPos + (dash + blank + dot)));
          lastDotEnd.Y += (long)(yRatio * (startPos + (dash + blank + dot)));
          yield return new LineSegment(lastDotStart, lastDotEnd);
        }
        else
        {
          yield return new LineSegment(lastDotStart, end);
          m_offset += calcLen;
          yield break;
        }
      }
      // The tail's second dot needs room for the dash, two blanks and the first dot before it.
      if (dash + blank + dot + blank <= lastRemain)
      { // ブランクあり、続ける
        PointL lastDotStart = firstDash;
        PointL lastDotEnd = firstDash;
        lastDotStart.X += (long)(xRatio * (startPos + (dash + blank + dot + blank)));
        lastDotStart.Y += (long)(yRatio * (startPos + (dash + blank + dot + blank)));
        if (dash + blank + dot + blank + dot <= lastRemain)
        { // ドットあり
          lastDotEnd.X += (long)(xRatio
            * (startPos + (dash + blank + dot + blank + dot)));
          lastDotEnd.Y += (long)(yRatio
            * (startPos + (dash + blank + dot + blank + dot)));
          yield return new LineSegment(lastDotStart, lastDotEnd);
        }
        else
        {
          yield return new LineSegment(lastDotStart, end);
        }
      }
      m_offset += calcLen;
      yield break;
    }
    // Line types other than solid, dash, dash-dot and dash-dot-dot give the whole line as one
    // piece.
    yield return new LineSegment(start, end);
    m_offset += calcLen;
  }

  /// <summary>
  /// 円弧を短い円弧の集まりで近似する。反時計回りのみ。
  /// </summary>
  /// <param name="center">円弧の中心</param>
  /// <param name="r">円弧の半径</param>
  /// <param name="startAngle">開始角度（度）</param>
  /// <param name="endAngle">終了角度（度）</param>
  /// <param name="linetype">線種</param>
  /// <param name="dash">ダッシュの長さ</param>
  /// <param name="dot">ドットの長さ</param>
  /// <param name="blank">ブランクの長さ</param>
  /// <returns>円弧セグメント</returns>
  public IEnumerable<ArcSegment> ArcCCW2Segments_
    (
    PointL center,
    long r,
    double startAngle,
    double endAngle,
    LineType linetype,
    long dash,
    long dot,
    long blank)
  {
    // Passes cw = false; the pieces come back with their angles in degrees, normalised to 0 up to
    // 360.
    return Arc2Segments_inner(
      center,
      r,
      startAngle,
      endAngle,
      linetype,
      dash,
      dot,
      blank,
      false);
  }

  /// <summary>
  /// 円弧を短い円弧の集まりで近似する。時計回りのみ。
  /// </summary>
  /// <param name="center">円弧の中心</param>
  /// <param name="r">円弧の半径</param>
  /// <param name="startAngle">開始角度（度）</param>
  /// <param name="endAngle">終了角度（度）</param>
  /// <param name="linetype">線種</param>
  /// <param name="dash">ダッシュの長さ</param>
  /// <param name="dot">ドットの長さ</param>
  /// <param name="blank">ブランクの長さ</param>
  /// <returns>円弧セグメント</returns>
  public IEnumerable<ArcSegment> ArcCW2Segments_
    (
    PointL center,
    long r,
    double startAngle,
    double endAngle,
    LineType linetype,
    long dash,
    long dot,
    long blank)
  {
    // Passes cw = true; ArcSegment swaps each piece's angles, so the caller can build every piece
    // as a counterclockwise arc.
    return Arc2Segments_inner(
      center,
      r,
      startAngle,
      endAngle,
      linetype,
      dash,
      dot,
      blank,
      true);
  }

  /// <summary>
  /// 円弧を短い円弧の集まりで近似する内部実装。
  /// </summary>
  /// <param name="center">円弧の中心</param>
  /// <param name="r">円弧の半径</param>
  /// <param name="startAngle">開始角度（度）</param>
  /// <param name="endAngle">終了角度（度）</param>
  /// <param name="linetype">線種</param>
  /// <param name="dash">ダッシュの長さ</param>
  /// <param name="dot">ドットの長さ</param>
  /// <param name="blank">ブランクの長さ</param>
  /// <param name="cw">True:時計回り,False:反時計回り</param>
  /// <returns>円弧セグメント</returns>
  public IEnumerable<ArcSegment> Arc2Segments_inner
    (
    PointL center,
    long r,
    double startAngle,
    double endAngle,
    LineType linetype,
    long dash,
    long dot,
    long blank,
    bool cw)
  {
    // len is the arc's length in drawing units; it stays 0 for a solid arc, so a solid arc does
    // not advance m_offset.
    long len = 0;
    // Sign of the angle change per unit of length: +1 counterclockwise, -1 clockwise.
    var reverse = cw ? -1 : 1;
    if (linetype == LineStyle.Solid)
    {
      // 実線
      yield return new ArcSegment(startAngle, endAngle, cw);
      m_offset += len;
      yield break;
    }
    // The circumference is truncated to a whole number. Example: r = 100 gives 628.
    var circumference = (long)(2 * 3.141592653589793238 * r);
    // Degrees per unit of arc length, signed by direction. Example: circumference 628 gives about
    // 0.573 degrees per unit, or -0.573 clockwise.
    var angleStep = 360d / circumference * reverse;
    // Equal start and end angles are taken as a full circle, and in that case the angles are not
    // normalised.
    if (startAngle == endAngle)
    { // 全円
      len = circumference;
    }
    else
    {
      // Angles are normalised so the sweep can be taken as a simple difference and wrapped at most
      // once.
      startAngle = ArcAngleMod_(startAngle);
      endAngle = ArcAngleMod_(endAngle);
      double tmp_angle_len = 0;
      if (cw)
      {
        tmp_angle_len = startAngle - endAngle;
      }
      else
      {
        tmp_angle_len = endAngle - startAngle;
      }

      // A negative difference means the sweep passes 0 degrees, so one turn is added. Example:
      // counterclockwise from 350 to 10: 10 - 350 = -340, plus 360 gives 20 degrees, a fraction of
      // 0.0556; with circumference 628 this gives len 34.
      if (0 <= tmp_angle_len)
      {
        tmp_angle_len /= 360;
      }
      else
      {
        tmp_angle_len = (tmp_angle_len + 360) / 360;
      }

      len = (long)(circumference * tmp_angle_len);
    }
    if (double.IsNaN(len))
    {
      yield return new ArcSegment(startAngle, endAngle, cw);
      m_offset += len;
      yield break;
    }
    if (linetype == LineStyle.Dash)
    {
      // Period of the arc pattern: a dash, then a blank, in units of arc length.
      var fullLen = dash + blank;
      if (0 != (len / fullLen & -16384L))
      { // 分割数が16384以上の場合は単純な円弧にする。
        yield return new ArcSegment(startAngle, endAngle, cw);
        m_offset += len;
        yield break;
      }
      // startPos is the arc-length distance to the next period start, worked out from m_offset as
      // in Line2Segments_.
      double startPos = fullLen - m_offset % fullLen;
      if (startPos == fullLen)
      {
        startPos = 0;
      }
      var remainLines = (long)(len - startPos);
      // firstDash is the angle where that period starts; adding angleStep times a distance turns a
      // length along the arc into an angle.
      var firstDash = startAngle + angleStep * startPos;
      // The arc starts inside a dash left over from the previous piece, which ends one blank
      // before firstDash; the comparison here is strict, unlike in the line helper.
      if (blank < startPos)
      { // スタートすぐブランクを含む
        var firstHalfDash = firstDash;
        var secondHalfDash = firstDash;
        secondHalfDash -= angleStep * blank;
        if (cw)
        {
          // The leftover dash's end is clamped to the arc's end: angles are compared relative to
          // the start, and Max for clockwise or Min for counterclockwise keeps whichever comes
          // first along the sweep. Example: clockwise from 90 to 0 has relative end 270; a point
          // 10 degrees along has relative 350, and Max keeps 350.
          secondHalfDash = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(secondHalfDash - startAngle)) + startAngle;
        }
        else
        {
          secondHalfDash = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(secondHalfDash - startAngle)) + startAngle;
        }
        // A whole dash before firstDash is drawn only when its start lies inside the sweep;
        // otherwise the leftover dash is drawn from the arc start.
        if (dash + blank < startPos)
        {
          firstHalfDash -= angleStep * (dash + blank);
          if (reverse * ArcAngleMod_(firstHalfDash - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(firstHalfDash, secondHalfDash, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, secondHalfDash, cw);
        }
      }
      // Whole periods are emitted as dashes from firstDash, as in the line helper.
      long startPos2 = 0;
      for (; startPos2 <= remainLines - fullLen; startPos2 += fullLen)
      {
        yield return new ArcSegment(
          firstDash + startPos2 * angleStep
          , firstDash + (startPos2 + dash) * angleStep
          , cw);
      }

      // The tail dash is drawn whole if it fits, otherwise up to the arc's end angle.
      var lastRemain = len - startPos - startPos2;
      if (0 <= lastRemain)
      {
        var lastDashStart = firstDash + angleStep * startPos2;
        if (dash <= lastRemain)
        { // ダッシュ全体を描く
          var lastDashEnd = firstDash + angleStep * (startPos2 + dash);
          yield return new ArcSegment(lastDashStart, lastDashEnd, cw);
        }
        else
        {
          // ダッシュは途中までを全て描く
          yield return new ArcSegment(lastDashStart, endAngle, cw);
        }
      }
      // The arc length advances m_offset, so the phase continues into the next item.
      m_offset += len;
      yield break;
    }
    else if (linetype == LineStyle.DashDot)
    {
      // Period order is dash, blank, dot, blank.
      var fullLen = dash + blank + dot + blank;
      if (0 != (len / fullLen & -16384L))
      { // 分割数が16384以上の場合は単純な円弧にする。
        yield return new ArcSegment(startAngle, endAngle, cw);
        m_offset += len;
        yield break;
      }

      double startPos = fullLen - m_offset % fullLen;
      if (startPos == fullLen)
      {
        startPos = 0;
      }

      var remainLines = (long)(len - startPos);
      var firstDash = startAngle + angleStep * startPos;
      // The dot that ends one blank before firstDash is drawn first, clamped to the arc end, and
      // from the arc start if it is cut.
      if (blank < startPos)
      { // スタートすぐブランクを含む
        var dotStart = firstDash;
        var dotEnd = firstDash;
        dotEnd -= angleStep * blank;
        if (cw)
        {
          dotEnd = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        else
        {
          dotEnd = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        if (dot + blank < startPos)
        {
          dotStart -= angleStep * (dot + blank);
          if (reverse * ArcAngleMod_(dotStart - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(dotStart, dotEnd, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, dotEnd, cw);
        }
      }
      // The dash tail ending blank+dot+blank before firstDash comes next, clamped the same way, so
      // these pieces are not emitted in sweep order.
      if (blank + dot + blank < startPos)
      { // スタートすぐブランク、ドットを含む
        var dashStart = firstDash;
        var dashEnd = firstDash;
        dashEnd -= angleStep * (blank + dot + blank);
        if (cw)
        {
          dashEnd = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dashEnd - startAngle)) + startAngle;
        }
        else
        {
          dashEnd = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dashEnd - startAngle)) + startAngle;
        }
        if (dash + blank + dot + blank < startPos)
        {
          dashStart -= angleStep * (dash + blank + dot + blank);
          if (reverse * ArcAngleMod_(dashStart - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(dashStart, dashEnd, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, dashEnd, cw);
        }
      }

      long startPos2 = 0;
      for (; startPos2 <= remainLines - fullLen; startPos2 += fullLen)
      { // 折り返しループ本体
        yield return new ArcSegment(
          firstDash + startPos2 * angleStep
          , firstDash + (startPos2 + dash) * angleStep
          , cw);
        yield return new ArcSegment(
          firstDash + (startPos2 + dash + blank) * angleStep
          , firstDash + (startPos2 + dash + blank + dot) * angleStep
          , cw);
      }

      // The tail adds a dash and then a dot, each cut at the end angle if short.
      var lastRemain = len - startPos - startPos2;
      if (0 <= lastRemain)
      {
        var lastDashStart = firstDash + angleStep * startPos2;
        if (dash <= lastRemain)
        { // ダッシュ終了可能
          var lastDashEnd = firstDash + angleStep * (startPos2 + dash);
          yield return new ArcSegment(lastDashStart, lastDashEnd, cw);
        }
        else
        {
          // ダッシュは途中までを全て描く
          yield return new ArcSegment(lastDashStart, endAngle, cw);
          m_offset += len;
          yield break;
        }
      }
      if (dash + blank <= lastRemain)
      { // ブランクあり
        var lastDotStart = firstDash + angleStep * (startPos2 + (dash + blank));
        if (dash + blank + dot <= lastRemain)
        { // ドットあり
          var lastDotEnd = firstDash + angleStep * (startPos2 + dash + blank + dot);
          yield return new ArcSegment(lastDotStart, lastDotEnd, cw);
        }
        else
        {
          // ドットは途中までを全て描く
          yield return new ArcSegment(lastDotStart, endAngle, cw);
        }
      }
      m_offset += len;
      yield break;
    }
    else if (linetype == LineStyle.DashDotDot)
    {
      // Period order is dash, blank, dot, blank, dot, blank.
      var fullLen = dash + blank + dot + blank + dot + blank;
      if (0 != (len / fullLen & -16384L))
      { // 分割数が16384以上の場合は単純な円弧にする。
        yield return new ArcSegment(startAngle, endAngle, cw);
        m_offset += len;
        yield break;
      }

      double startPos = fullLen - m_offset % fullLen;
      if (startPos == fullLen)
      {
        startPos = 0;
      }

      var remainLines = (long)(len - startPos);
      var firstDash = startAngle + angleStep * startPos;
      // The second dot, ending one blank before firstDash, is handled first.
      if (blank < startPos)
      { // スタートすぐブランクを含む
        var dotStart = firstDash;
        var dotEnd = firstDash;
        dotEnd -= angleStep * blank;
        if (cw)
        {
          dotEnd = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        else
        {
          dotEnd = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        if (dot + blank < startPos)
        {
          dotStart -= angleStep * (dot + blank);
          if (reverse * ArcAngleMod_(dotStart - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(dotStart, dotEnd, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, dotEnd, cw);
        }
      }
      // Then the first dot, ending blank+dot+blank before firstDash.
      if (blank + dot + blank < startPos)
      { // スタートすぐブランク、ドットを含む
        var dotStart = firstDash;
        var dotEnd = firstDash;
        dotEnd -= angleStep * (blank + dot + blank);
        if (cw)
        {
          dotEnd = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        else
        {
          dotEnd = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dotEnd - startAngle)) + startAngle;
        }
        if (dot + blank + dot + blank < startPos)
        {
          dotStart -= angleStep * (dot + blank + dot + blank);
          if (reverse * ArcAngleMod_(dotStart - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(dotStart, dotEnd, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, dotEnd, cw);
        }
      }
      // Then the dash tail, which ends before both dots and their blanks.
      if (blank + dot + blank + dot + blank < startPos)
      { // スタートすぐブランク、ドット、ブランク、ドットを含む
        var dashStart = firstDash;
        var dashEnd = firstDash;
        dashEnd -= angleStep * (blank + dot + blank + dot + blank);
        if (cw)
        {
          dashEnd = Math.Max(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dashEnd - startAngle)) + startAngle;
        }
        else
        {
          dashEnd = Math.Min(ArcAngleMod_(endAngle - startAngle), ArcAngleMod_(dashEnd - startAngle)) + startAngle;
        }
        if (dash + blank + dot + blank + dot + blank < startPos)
        {
          dashStart -= angleStep * (dash + blank + dot + blank + dot + blank);
          if (reverse * ArcAngleMod_(dashStart - startAngle)
            < reverse * ArcAngleMod_(endAngle - startAngle))
          { // 第１セグメント上
            yield return new ArcSegment(dashStart, dashEnd, cw);
          }
        }
        else
        {
          yield return new ArcSegment(startAngle, dashEnd, cw);
        }
      }

      // Each whole period yields a dash and two dots.
      long startPos2 = 0;
      for (; startPos2 <= remainLines - fullLen; startPos2 += fullLen)
      { // 折り返しループ本体
        yield return new ArcSegment(
          firstDash + startPos2 * angleStep
          , firstDash + (startPos2 + dash) * angleStep
          , cw);
        yield return new ArcSegment(
          firstDash + (startPos2 + dash + blank) * angleStep
          , firstDash + (startPos2 + dash + blank + dot) * angleStep
          , cw);
        yield return new ArcSegment(
          firstDash + (startPos2 + dash + blank + dot + blank) * angleStep
          , firstDash + (startPos2 + dash + blank + dot + blank + dot) * angleStep
          , cw);
      }

      // The tail draws the dash, then the first dot, then the second dot, stopping after the first
      // one that is cut at the end angle.
      var lastRemain = len - startPos - startPos2;
      if (0 <= lastRemain)
      {
        var lastDashStart = firstDash + angleStep * startPos2;
        if (dash <= lastRemain)
        { // ダッシュ終了可能
          var lastDashEnd = firstDash + angleStep * (startPos2 + dash);
          yield return new ArcSegment(lastDashStart, lastDashEnd, cw);
        }
        else
        {
          // ダッシュは途中までを全て描く
          yield return new ArcSegment(lastDashStart, endAngle, cw);
          m_offset += len;
          yield break;
        }
      }
      if (dash + blank <= lastRemain)
      { // ブランクあり
        var lastDotStart = firstDash + angleStep * (startPos2 + (dash + blank));
        if (dash + blank + dot <= lastRemain)
        { // ドットあり、続ける
          var lastDotEnd = firstDash + angleStep * (startPos2 + dash + blank + dot);
          yield return new ArcSegment(lastDotStart, lastDotEnd, cw);
        }
        else
        {
          // ドットは途中までを全て描く
          yield return new ArcSegment(lastDotStart, endAngle, cw);
          m_offset += len;
          yield break;
        }
      }
      if (dash + blank + dot + blank <= lastRemain)
      { // ブランクあり、続ける
        var lastDotStart = firstDash + angleStep * (startPos2 + (dash + blank + dot + blank));
        if (dash + blank + dot + blank + dot <= lastRemain)
        { // ドットあり 残りのセグメントを描いて終了
          var lastDotEnd = firstDash + angleStep * (startPos2 + dash + blank + dot + blank + dot);
          yield return new ArcSegment(lastDotStart, lastDotEnd, cw);
        }
        else
        {
          // ドットは途中までを全て描く
          yield return new ArcSegment(lastDotStart, endAngle, cw);
        }
      }
      m_offset += len;
      yield break;
    }
    else
    {
      // 想定しない型はフォールバック
      yield return new ArcSegment(startAngle, endAngle, cw);
      // Any other line type gives the whole arc as one piece and still advances m_offset by its
      // length.
      m_offset += len;
      yield break;
    }
  }

  /// <summary>
  /// 角度の値を0以上360未満の値に移動する。
  /// </summary>
  /// <param name="angle">換算前の角度</param>
  /// <returns>0以上360未満の値に換算後の角度</returns>
  private static double ArcAngleMod_(double angle)
  {
    // Shifts an angle by whole turns into the range 0 up to 360. Example: 725 becomes 5, and -30
    // becomes 330. Each loop step moves one turn, so the work grows with how far out of range the
    // angle is.
    if (angle >= 0)
    {
      while (angle >= 360)
      {
        angle -= 360;
      }
    }
    else
    {
      while (angle < 0)
      {
        angle += 360;
      }
    }
    return angle;
  }

  /// <summary>
  /// 直線のセグメント
  /// </summary>
  public struct LineSegment
  {
    /// <summary>
    /// Start and end of one solid piece, in the same coordinates as the line it was cut from.
    /// </summary>
    public PointL P1;

    public PointL P2;

    /// <summary>
    /// this() zeroes the struct first, which allows the points' members to be assigned one by one.
    /// </summary>
    public LineSegment(long x1, long y1, long x2, long y2)
      : this()
    {
      P1.X = x1;
      P1.Y = y1;
      P2.X = x2;
      P2.Y = y2;
    }

    public LineSegment(PointL p1, PointL p2)
      : this()
    {
      P1 = p1;
      P2 = p2;
    }
  }

  /// <summary>
  /// 円弧のセグメント
  /// </summary>
  public struct ArcSegment
  {
    /// <summary>
    /// Angles in degrees, normalised; the three-argument constructor stores them so that start to
    /// end runs counterclockwise.
    /// </summary>
    public double StartAngle;

    public double EndAngle;

    /// <summary>
    /// Normalises both angles without changing their order.
    /// </summary>
    public ArcSegment(double startAngle, double endAngle)
      : this()
    {
      StartAngle = ArcAngleMod_(startAngle);
      EndAngle = ArcAngleMod_(endAngle);
    }

    public ArcSegment(double startAngle, double endAngle, bool cw)
    {
      // A clockwise sweep from a to b covers the same points as a counterclockwise sweep from b to
      // a, so swapping lets every piece be drawn counterclockwise. Example: clockwise from 90 to 0
      // is stored as start 0 and end 90.
      if (cw)
      {
        // 時計回りの場合は開始と終了を入れ替える
        EndAngle = ArcAngleMod_(startAngle);
        StartAngle = ArcAngleMod_(endAngle);
      }
      else
      {
        StartAngle = ArcAngleMod_(startAngle);
        EndAngle = ArcAngleMod_(endAngle);
      }
    }
  }
}
