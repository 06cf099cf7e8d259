/*
 * Holds one shared set of dimension-line parameters and turns it into PCB shapes for dimension
 * drawings. Callers reach the single object through Instance, can replace the parameters through
 * DimParameters, then call OffsetDimAssistLine to shift assistant-line endpoints, or
 * GetDimArrowShape or GetDimArrow to build arrowheads. Every builder reads length, angle, width
 * and dot size from DimParameters on each call, converting lengths with EnvDatas.UnitConverter and
 * degrees with UnitConverterD.Degree2Du. Because both backing fields are static, a parameter
 * change made by one caller affects every later conversion. The per-shape helpers return an empty
 * list when the parameters they need are not positive.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using System.Collections.Generic;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// 変換テーブル・寸線値等のデータを集約したクラス
    /// </summary>
    public class ParamDatas
    {
        /// <summary>
        /// Set on the first read of Instance; with the constructor private, Instance is the only
        /// way code outside the class obtains an object.
        /// </summary>
        private static ParamDatas _instance;
        /// <summary>
        /// Static rather than per object, so all callers share one parameter set; it is filled on
        /// demand by the DimParameters getter or replaced by its setter.
        /// </summary>
        private static DimensionParametersData _dimParma;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private ParamDatas()
        {

        }


        /// <summary>
        /// インスタンスを取得します
        /// </summary>
        public static ParamDatas Instance
        {
            get
            {
                // The first read creates the object and every later read returns that same object.
                if (_instance == null)
                {
                    _instance = new ParamDatas();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 寸線変換共通パラメータデータ
        /// </summary>
        public DimensionParametersData DimParameters
        {
            get
            {
                // The getter never returns null: when nothing has been set, a default
                // DimensionParametersData is created and kept.
                if (_dimParma == null)
                {
                    _dimParma = new DimensionParametersData();
                }
                return _dimParma;
            }
            set
            {
                // Assigning null does not clear the parameters; it keeps the current set, or
                // creates a default one if none exists, so the getter's non-null rule still holds.
                if (value == null)
                {
                    if (_dimParma == null)
                    {
                        _dimParma = new DimensionParametersData();
                    }
                    return;
                }
                _dimParma = value;
            }
        }

        /// <summary>
        /// 寸線線幅
        /// </summary>
        public long LineThickness
        {
            // Converted again on every read, so a new DimParameters value takes effect at once.
            get { return EnvDatas.UnitConverter(DimParameters.DimLineWidth); }
        }

        /// <summary>
        /// 補助線の端点をオフセットさせた線分を返却する。
        /// </summary>
        /// <param name="line">オフセットさせる補助線</param>
        /// <returns>オフセットされた線分</returns>
        public Renrano.Data.PCB.Line OffsetDimAssistLine(Renrano.Data.PCB.Line line)
        {
            // The direction from start to end; both offsets below are applied along this single
            // angle.
            long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY);

            // The offsets are applied to the object returned by Clone, not to the line passed in.
            Renrano.Data.PCB.Line ol = line.Clone(false) as Renrano.Data.PCB.Line;

            long OffsetX;
            long OffsetY;

            // A zero or negative DimAssistOffset leaves the start point where it was; a positive
            // one moves it by the vector DisAngle2Point gives for that distance at the line's
            // angle.
            if(DimParameters.DimAssistOffset > 0)
            {
                Calc.DisAngle2Point(EnvDatas.UnitConverter(DimParameters.DimAssistOffset), angle, out OffsetX, out OffsetY);
                ol.StartPointX += OffsetX;
                ol.StartPointY += OffsetY;
            }
            // The end point moves in the same direction as the start point, by DimArrowOffset; the
            // two offsets are independent, so either, both or neither may apply.
            if(DimParameters.DimArrowOffset > 0)
            {
                Calc.DisAngle2Point(EnvDatas.UnitConverter(DimParameters.DimArrowOffset), angle, out OffsetX, out OffsetY);
                ol.EndPointX += OffsetX;
                ol.EndPointY += OffsetY;
            }
            return ol;
        }


        /// <summary>
        /// 変換中の寸線矢印データを作成して返却します。
        /// </summary>
        /// <param name="slAssistX">始点の寸線補助線座標X</param>
        /// <param name="slAssistY">始点の寸線補助線座標Y</param>
        /// <param name="slArrowX">始点の寸線矢印終端座標X</param>
        /// <param name="slArrowY">始点の寸線矢印終端座標Y</param>
        /// <param name="elAssistX">終点の寸線補助線座標X</param>
        /// <param name="elAssistY">終点の寸線補助線座標Y</param>
        /// <param name="elArrowX">終点の寸線矢印終端座標X</param>
        /// <param name="elArrowY">終点の寸線矢印終端座標Y</param>
        /// <param name="sShape">始点の寸線矢印形状種別</param>
        /// <param name="eShape">終点の寸線矢印形状種別</param>
        /// <param name="isInside">矢印を外側に付けるかどうか(外側は<see langword="false"/>)</param>
        /// <returns>変換した寸線矢印の図形データ</returns>
        public List<Renrano.Data.PCB.AbstractData> GetDimArrowShape(long slAssistX, long slAssistY, long slArrowX, long slArrowY,
            long elAssistX, long elAssistY, long elArrowX, long elArrowY, string sShape, string eShape, bool isInside)
        {

            List<Renrano.Data.PCB.AbstractData> arrowShapeList = new List<Renrano.Data.PCB.AbstractData>();
            long arrowAngle = UnitConverterD.Degree2Du(DimParameters.ArrowAngle);
            long arrowLength = EnvDatas.UnitConverter(DimParameters.ArrowLength);
            long angle;

            // Shapes are matched by comparing the string with the enum member's name; a value
            // matching none of arrow, jis_arrow or ball adds nothing for the start end.
            if (sShape.Equals(RenranoDataIO._2010c.DimArrowShape.arrow.ToString()))
            {
                // The direction from the start assistant point to the start arrow point is turned
                // by 90 degrees: minus for inside, plus for outside.
                angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(slAssistX, slAssistY, slArrowX, slArrowY);
                if (isInside)
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                // The tip goes at the arrow point, and the barbs spread around the rotated angle.
                arrowShapeList.AddRange(GetBasicArrowShape(slArrowX, slArrowY, angle));
            }
            else if (sShape.Equals(RenranoDataIO._2010c.DimArrowShape.jis_arrow.ToString()))
            {
                angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(slAssistX, slAssistY, slArrowX, slArrowY);
                if (isInside)
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                arrowShapeList.AddRange(GetJisArrowShape(slArrowX, slArrowY, angle));
            }
            else if (sShape.Equals(RenranoDataIO._2010c.DimArrowShape.ball.ToString()))
            {
                arrowShapeList.AddRange(GetDotArrowShape(slArrowX, slArrowY));
            }

            // The end side is handled separately from the start side, with the 90-degree turn
            // signs reversed (plus for inside, minus for outside) so it mirrors the start arrow.
            if (eShape.Equals(RenranoDataIO._2010c.DimArrowShape.arrow.ToString()))
            {
                angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(elAssistX, elAssistY, elArrowX, elArrowY);
                if (isInside)
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                arrowShapeList.AddRange(GetBasicArrowShape(elArrowX, elArrowY, angle));
            }
            else if (eShape.Equals(RenranoDataIO._2010c.DimArrowShape.jis_arrow.ToString()))
            {
                angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(elAssistX, elAssistY, elArrowX, elArrowY);
                if (isInside)
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                arrowShapeList.AddRange(GetJisArrowShape(elArrowX, elArrowY, angle));
            }
            else if (eShape.Equals(RenranoDataIO._2010c.DimArrowShape.ball.ToString()))
            {
                arrowShapeList.AddRange(GetDotArrowShape(elArrowX, elArrowY));
            }

            // Holds the start shapes first, then the end shapes; it is empty when neither shape
            // matched or the parameters were not positive.
            return arrowShapeList;
        }


        /// <summary>
        /// DimArrow(旧寸線矢印)を図形に変換して返却します。
        /// </summary>
        /// <param name="sLine">始点の寸線データの寸線線分</param>
        /// <param name="eLine">終点の寸線データの寸線線分</param>
        /// <param name="alignType">寸線矢印の外側/内側の配置</param>
        /// <returns>変換したDimArrow図形データ</returns>
        public List<Renrano.Data.PCB.AbstractData> GetDimArrow(Renrano.Data.PCB.Line sLine, Renrano.Data.PCB.Line eLine, Type.DimensionArrowAlignType alignType)
        {
            List<Renrano.Data.PCB.AbstractData> dimArrowList = new List<Renrano.Data.PCB.AbstractData>();

            // If either the arrow length or the arrow angle is zero or negative, no arrowhead is
            // made for either end and an empty list is returned.
            if (DimParameters.ArrowLength > 0 && DimParameters.ArrowAngle > 0)
            {
                long arrowAngle = UnitConverterD.Degree2Du(DimParameters.ArrowAngle);
                long arrowLength = EnvDatas.UnitConverter(DimParameters.ArrowLength);

                // The direction of sLine from start to end, turned by 90 degrees: minus when
                // alignType is Inner, plus otherwise.
                long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(sLine.StartPointX, sLine.StartPointY, sLine.EndPointX, sLine.EndPointY);
                if (alignType.Equals(Type.DimensionArrowAlignType.Inner))
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                // The polygon uses the same layer and layer type as sLine, and its first vertex,
                // the tip, is at sLine's shared end point.
                Renrano.Data.PCB.Polygon basicDimArrow1 = new Renrano.Data.PCB.Polygon(sLine.Layer, sLine.LayerType)
                {
                    PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>
                    {
                        new Renrano.Data.PCB.LinePathVertex(sLine.SharedEndPointX, sLine.SharedEndPointY),                                              //始点
                    }
                };
                // Each barb lies arrowLength from the tip, at angle minus and angle plus
                // arrowAngle; for a turned angle of 90 degrees and ArrowAngle 15, the barbs lie at
                // 75 and 105 degrees.
                Calc.DisAngle2Point(arrowLength, angle - arrowAngle, out long x, out long y);
                basicDimArrow1.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(sLine.SharedEndPointX + x, sLine.SharedEndPointY + y));                              //終点1
                Calc.DisAngle2Point(arrowLength, angle + arrowAngle, out x, out y);
                basicDimArrow1.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(sLine.SharedEndPointX + x, sLine.SharedEndPointY + y));                            //終点2

                dimArrowList.Add(basicDimArrow1);

                // The second arrow uses eLine's own direction with the turn signs reversed, so it
                // mirrors the first.
                angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(eLine.StartPointX, eLine.StartPointY, eLine.EndPointX, eLine.EndPointY);
                if (alignType.Equals(Type.DimensionArrowAlignType.Inner))
                {
                    angle = angle + UnitConverterD.Degree2Du(90);
                }
                else
                {
                    angle = angle - UnitConverterD.Degree2Du(90);
                }
                Renrano.Data.PCB.Polygon basicDimArrow2 = new Renrano.Data.PCB.Polygon(eLine.Layer, eLine.LayerType)
                {
                    PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>
                    {
                        new Renrano.Data.PCB.LinePathVertex(eLine.SharedEndPointX, eLine.SharedEndPointY),                                              //始点
                    }
                };
                Calc.DisAngle2Point(arrowLength, angle - arrowAngle, out x, out y);
                basicDimArrow2.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(eLine.SharedEndPointX + x, eLine.SharedEndPointY + y));                              //終点1
                Calc.DisAngle2Point(arrowLength, angle + arrowAngle, out x, out y);
                basicDimArrow2.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(eLine.SharedEndPointX + x, eLine.SharedEndPointY + y));                            //終点2
                // The list holds the sLine arrow first and the eLine arrow second.
                dimArrowList.Add(basicDimArrow2);
            }
            return dimArrowList;
        }

        /// <summary>
        /// 座標と角度から単純な矢印を生成して返却する。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="angle">角度</param>
        /// <returns>生成した図形の集合</returns>
        private List<Renrano.Data.PCB.AbstractData> GetBasicArrowShape(long x, long y, long angle)
        {
            List<Renrano.Data.PCB.AbstractData> list = new List<Renrano.Data.PCB.AbstractData>();

            // Returns an empty list unless both the arrow length and the arrow angle are positive.
            if (DimParameters.ArrowLength > 0 && DimParameters.ArrowAngle > 0)
            {
                long arrowAngle = UnitConverterD.Degree2Du(DimParameters.ArrowAngle);
                long arrowLength = EnvDatas.UnitConverter(DimParameters.ArrowLength);

                // Unlike GetDimArrow, no layer is passed to this polygon; its vertices are the tip
                // at (x, y), then the two barb ends.
                Renrano.Data.PCB.Polygon basicArrowShape = new Renrano.Data.PCB.Polygon()
                {
                    PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>()
                    {
                        new Renrano.Data.PCB.LinePathVertex(x, y)  //終点
                    }
                };
                Calc.DisAngle2Point(arrowLength, angle - arrowAngle, out long px, out long py);
                basicArrowShape.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(x + px, y + py));    //始点1
                Calc.DisAngle2Point(arrowLength, angle + arrowAngle, out px, out py);
                basicArrowShape.PathVertexes.Add(
                    new Renrano.Data.PCB.LinePathVertex(x + px, y + py));    //始点2

                list.Add(basicArrowShape);
            }
            return list;
        }

        /// <summary>
        /// 座標と角度からJIS矢印を生成して返却する。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="angle">角度</param>
        /// <returns>生成した図形の集合</returns>
        private List<Renrano.Data.PCB.AbstractData> GetJisArrowShape(long x, long y, long angle)
        {
            List<Renrano.Data.PCB.AbstractData> list = new List<Renrano.Data.PCB.AbstractData>();

            // Returns an empty list unless both the arrow length and the arrow angle are positive.
            if (DimParameters.ArrowLength > 0 && DimParameters.ArrowAngle > 0)
            {
                long arrowAngle = UnitConverterD.Degree2Du(DimParameters.ArrowAngle);
                long arrowLength = EnvDatas.UnitConverter(DimParameters.ArrowLength);
                // The barbs are drawn with the dimension line width, the same value that
                // LineThickness returns.
                long thick = EnvDatas.UnitConverter(DimParameters.DimLineWidth);

                Calc.DisAngle2Point(arrowLength, angle + arrowAngle, out long px, out long py);
                // Each segment runs from the tip to one barb end and is placed on
                // AddObjectManager.LayerName; line1 uses the plus side and line2 the minus side.
                Renrano.Data.PCB.Line line1 = new Renrano.Data.PCB.Line(x, y, x + px, y + py, Type.LineType.Solid, thick, 1, AddObjectManager.LayerName);
                Calc.DisAngle2Point(arrowLength, angle - arrowAngle, out px, out py);
                Renrano.Data.PCB.Line line2 = new Renrano.Data.PCB.Line(x, y, x + px, y + py, Type.LineType.Solid, thick, 1, AddObjectManager.LayerName);
                list.Add(line1);
                list.Add(line2);
            }
            return list;
        }

        /// <summary>
        /// 座標からBALL矢印を生成して返却する。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <returns>生成した図形の集合</returns>
        private List<Renrano.Data.PCB.AbstractData> GetDotArrowShape(long x, long y)
        {
            List<Renrano.Data.PCB.AbstractData> list = new List<Renrano.Data.PCB.AbstractData>();

            // A zero or negative DotDiameter gives an empty list.
            if (DimParameters.DotDiameter > 0)
            {
                // Holds half the converted diameter, that is, the radius; integer division drops
                // any remainder, so a converted 5 becomes 2.
                long dotDiameter = EnvDatas.UnitConverter(DimParameters.DotDiameter)/ 2;
                // A single arc vertex centred on (x, y) with that radius, whose start and end
                // points both sit at (x + radius, y) on the circle.
                Renrano.Data.PCB.Polygon polygon = new Renrano.Data.PCB.Polygon()
                {
                    PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>()
                    {
                        new Renrano.Data.PCB.ArcPathVertex(x, y, dotDiameter, x + dotDiameter, y, x + dotDiameter, y, false)
                    }
                };
                list.Add(polygon);
            }

            return list;
        }
    }
}
