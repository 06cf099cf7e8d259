/*
 * Two style commands, keyed "GroundEarth" and "GroundPower", each draw a fixed ground symbol and
 * return it as one list. The list holds five two-point paths in the caller's line colour, then a
 * new PinPoint, then the caller's net-name attribute. Before it is added, that attribute is
 * changed in place: it is moved, hidden, and given a rotation and alignment chosen from the
 * quarter-turn count in angle. The path coordinates are constant strings, so only the line colour
 * and the attribute depend on the arguments.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
  /// <summary>
  /// アースをActiveCanvasに作る
  /// </summary>
  public class GroundEarthStyleCommand : AbstractStyleCommand
  {
    /// <summary>
    /// キー(BoardData.Itemであるstring)
    /// </summary>
    public override string Key => "GroundEarth";

    /// <summary>
    /// 実行する、
    /// 対応する文字列{ size, angle, lineColor, fillColor, align} でパースする
    /// </summary>
    /// <param name="size">サイズ</param>
    /// <param name="angle">回転角度</param>
    /// <param name="lineColor">線の色</param>
    /// <param name="fillColor">塗りつぶしの色</param>
    /// <param name="align">Align</param>
    /// <param name="attribute">ネット名</param>
    /// <returns>オブジェクトのリスト</returns>
    public override List<AbstractData> Excecute(
      int size,
      int angle,
      uint lineColor,
      uint fillColor,
      int align,
      AttributeText attribute
    )
    {
      // Objects go into this list in a fixed order: each path's ToObjects output, then the pin,
      // then the attribute last.
      var ret = new List<AbstractData>();

      // Each path is one segment with two points, line width 1, an empty line type and the
      // caller's colour. Points are given as strings, as PointData expects.
      var lineXY = new ConvertData.PathData();
      lineXY.LineWidth = 1;
      lineXY.LineColor = lineColor;
      lineXY.LineType = "";
      lineXY.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "1100"});
      lineXY.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "800"});

      var lineX = new ConvertData.PathData();
      lineX.LineWidth = 1;
      lineX.LineColor = lineColor;
      lineX.LineType = "";
      lineX.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "1100"});
      lineX.PointList.Add(new ConvertData.PointData(){X = "700", Y = "0"});

      var liney = new ConvertData.PathData();
      liney.LineWidth = 1;
      liney.LineColor = lineColor;
      liney.LineType = "";
      liney.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "903"});
      liney.PointList.Add(new ConvertData.PointData(){X = "700", Y = "1301"});

      var lineR = new ConvertData.PathData();
      lineR.LineWidth = 1;
      lineR.LineColor = lineColor;
      lineR.LineType = "";
      lineR.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "800"});
      lineR.PointList.Add(new ConvertData.PointData(){X = "700", Y = "608"});

      var lineL = new ConvertData.PathData();
      lineL.LineWidth = 1;
      lineL.LineColor = lineColor;
      lineL.LineType = "";
      lineL.PointList.Add(new ConvertData.PointData(){X = "903", Y = "903"});
      lineL.PointList.Add(new ConvertData.PointData(){X = "1100", Y = "903"});

      // The attribute is the caller's own object, not a copy. Its PointX is set from
      // Inch2Du(20.0), cast to long and then divided by 100 with integer division, so any fraction
      // is dropped.
      var pinPoint = new PinPoint();

      // 角度0度で起点へ到達する方角設定。 
      attribute.PointX = (long)UnitConverterD.Inch2Du(20.0) / 100;
      // Angle counts quarter turns clockwise. For example, angle 1 gives Degree2Du(-90) and angle
      // 2 gives Degree2Du(-180).
      attribute.SharedAngle = UnitConverterD.Degree2Du(angle * -90);
      attribute.Visible = false;
      // Only 1, 2 and 3 have their own alignment. Zero, negative and larger values all take the
      // else branch, even though their SharedAngle still comes from the raw value.
      if (angle == 1)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("5");
      }
      else if(angle == 2)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("0");
      }
      else if(angle == 3)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("7");
      }
      else
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("2");
      }

      // The caller receives the same attribute instance it passed in, so the changes made above
      // are visible to it as well.
      ret.AddRange(lineXY.ToObjects());
      ret.AddRange(lineX.ToObjects());
      ret.AddRange(liney.ToObjects());
      ret.AddRange(lineR.ToObjects());
      ret.AddRange(lineL.ToObjects());
      ret.Add(pinPoint);
      ret.Add(attribute);

      return ret;
    }
  }

  /// <summary>
  /// パワーをActiveCanvasに作る
  /// </summary>
  public class GroundPowerStyleCommand : AbstractStyleCommand
  {
    /// <summary>
    /// キー(BoardData.Itemであるstring)
    /// </summary>
    public override string Key => "GroundPower";

    /// <summary>
    /// 実行する、
    /// 対応する文字列{ size, angle, lineColor, fillColor, align} でパースする
    /// </summary>
    /// <param name="size">サイズ</param>
    /// <param name="angle">回転角度</param>
    /// <param name="lineColor">線の色</param>
    /// <param name="fillColor">塗りつぶしの色</param>
    /// <param name="align">Align</param>
    /// <param name="attribute">ネット名</param>
    /// <returns>オブジェクトのリスト</returns>
    public override List<AbstractData> Excecute(
      int size,
      int angle,
      uint lineColor,
      uint fillColor,
      int align,
      AttributeText attribute
    )
    {
      var ret = new List<AbstractData>();

      // The power symbol follows the same construction as the earth symbol, with its own constant
      // points.
      var lineXY = new ConvertData.PathData();
      lineXY.LineWidth = 1;
      lineXY.LineColor = lineColor;
      lineXY.LineType = "";
      lineXY.PointList.Add(new ConvertData.PointData(){X = "1600", Y = "1600"});
      lineXY.PointList.Add(new ConvertData.PointData(){X = "1600", Y = "1600"});

      var lineX = new ConvertData.PathData();
      lineX.LineWidth = 1;
      lineX.LineColor = lineColor;
      lineX.LineType = "";
      lineX.PointList.Add(new ConvertData.PointData(){X = "1599", Y = "1403"});
      lineX.PointList.Add(new ConvertData.PointData(){X = "1599", Y = "0"});

      var liney = new ConvertData.PathData();
      liney.LineWidth = 1;
      liney.LineColor = lineColor;
      liney.LineType = "";
      liney.PointList.Add(new ConvertData.PointData(){X = "1607", Y = "1507"});
      liney.PointList.Add(new ConvertData.PointData(){X = "1607", Y = "1487"});

      var lineR = new ConvertData.PathData();
      lineR.LineWidth = 1;
      lineR.LineColor = lineColor;
      lineR.LineType = "";
      lineR.PointList.Add(new ConvertData.PointData(){X = "1611", Y = "1611"});
      lineR.PointList.Add(new ConvertData.PointData(){X = "1611", Y = "7"});

      var lineL = new ConvertData.PathData();
      lineL.LineWidth = 1;
      lineL.LineColor = lineColor;
      lineL.LineType = "";
      lineL.PointList.Add(new ConvertData.PointData(){X = "1603", Y = "1603"});
      lineL.PointList.Add(new ConvertData.PointData(){X = "1600", Y = "1603"});

      var pinPoint = new PinPoint();

      // 角度0度で起点へ到達する方角設定。 
      attribute.PointX = (long)UnitConverterD.Inch2Du(20.0) / 100;
      // Same rotation rule as the earth symbol: for example, angle 3 gives Degree2Du(-270).
      attribute.SharedAngle = UnitConverterD.Degree2Du(angle * -90);
      attribute.Visible = false;

      // The alignment table differs from the earth symbol's, and again every angle other than 1, 2
      // or 3 falls to the else branch.
      if (angle == 1)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("7");
      }
      else if(angle == 2)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("11");
      }
      else if(angle == 3)
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("0");
      }
      else
      {
        attribute.SharedAlign = AlignTypeHelper.ToAlignType("9");
      }


      // The result has the same shape as the earth command's list: five path outputs, the pin,
      // then the attribute.
      ret.AddRange(lineXY.ToObjects());
      ret.AddRange(lineX.ToObjects());
      ret.AddRange(liney.ToObjects());
      ret.AddRange(lineR.ToObjects());
      ret.AddRange(lineL.ToObjects());
      ret.Add(pinPoint);
      ret.Add(attribute);

      return ret;
    }
  }
}
