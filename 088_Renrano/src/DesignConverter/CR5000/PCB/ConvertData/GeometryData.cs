/*
 * Holds three pad shapes read from the parsed design data (an oblong, a donut and a circle) and
 * turns each into a single Polygon for the board model. Each class fills its fields in SetDatas by
 * walking the child nodes of a ParsecData. It resolves numbers and points through the shared
 * ParsecData.Commands table and reports any node it cannot use to CommandCheck.Instance. Setters
 * raise the before- and after-change notifications only when the value changes. ToObjects reads
 * the parsed values and converts sizes with EnvDatas.UnitConverter, so it is meant to run after
 * SetDatas. CircleData also acts as an IPad, giving a round drill and its centre for a pad stack.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Drawing;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Oblongオブジェクト
    /// </summary>
    [DataContract(Name = "OblongData", Namespace = "http://schema.example/2011/qconv")]
    public class OblongData : AbstractGeometryData
    {
        // オブロング幅
        private int _Width;

        // 開始点
        private PointVertexData _StartPoint;

        // 終了点
        private PointVertexData _EndPoint;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OblongData() : base()
        {
            // Both points start as new PointVertexData objects rather than null, so ToObjects can
            // read their coordinates even when SetDatas assigns none; the after-change
            // notification is raised for each initial value.
            _EndPoint = new PointVertexData();
            this.OnAfterPropertyChanged("EndPoint", this);

            _StartPoint = new PointVertexData();
            this.OnAfterPropertyChanged("StartPoint", this);

        }

        /// <summary>
        /// オブロング幅 変更プロパティ
        /// </summary>
        [DataMember]
        public int Width
        {
            get
            {
                return this._Width;
            }

            set
            {
                // Width is an int, so assigning an equal value leaves the field alone and raises
                // nothing; only a real change fires the before- and after-change pair around the
                // assignment.
                if (!_Width.Equals(value))
                {
                    OnBeforePropertyChanged("Width", this);
                    _Width = value;
                    OnAfterPropertyChanged("Width", this);
                }
            }
        }

        /// <summary>
        /// 開始点　変更プロパティ
        /// </summary>
        [DataMember]
        public PointVertexData StartPoint
        {
            get
            {
                return this._StartPoint;
            }

            set
            {
                // A null current point always takes the new value; otherwise Equals on the stored
                // point decides, so assigning an equal point raises no notification.
                if (_StartPoint == null || !_StartPoint.Equals(value))
                {
                    OnBeforePropertyChanged("StartPoint", this);
                    _StartPoint = value;
                    OnAfterPropertyChanged("StartPoint", this);
                }
            }
        }

        /// <summary>
        /// 終了点 変更プロパティ
        /// </summary>
        [DataMember]
        public PointVertexData EndPoint
        {
            get
            {
                return this._EndPoint;
            }

            set
            {
                if (_EndPoint == null || !_EndPoint.Equals(value))
                {
                    OnBeforePropertyChanged("EndPoint", this);
                    _EndPoint = value;
                    OnAfterPropertyChanged("EndPoint", this);
                }
            }
        }

        /// <summary>
        /// 複製を返します
        /// </summary>
        /// <returns></returns>
        public virtual OblongData Clone()
        {
            // MemberwiseClone makes a shallow copy: the clone has its own Width but shares the
            // same StartPoint and EndPoint objects, so editing a point through one is seen through
            // the other.
            return (OblongData)this.MemberwiseClone();
        }

        /// <summary>
        /// ParsecのデータをConvertDataに反映
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // A node with no child list is reported as a whole with an empty context, and every
            // field keeps its current value.
            if (data.Propertys != null)
            {
                // visit is true while the start point is unset: the first child that parses as a
                // point becomes StartPoint and each later one overwrites EndPoint, so children P1,
                // P2, P3 give StartPoint P1 and EndPoint P3.
                bool visit = true;

                foreach (var item in data.Propertys)
                {
                    var type = item.GetTypeName();

                    // Skipping a child whose type name matches the parent's keeps it from being
                    // read as a width or a point.
                    if (type == data.GetTypeName()) { continue; }

                    if (string.Equals(type, "Width"))
                    {
                        // The width is parsed by the numeric command with an empty context; a
                        // result that is not NumericData is reported against the Width child and
                        // Width keeps its value.
                        var width = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (width != null) this.Width = width.GetInt();
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else
                    {
                        // Any child not named Width is looked up in the command table by its own
                        // type name, and an unknown name is reported as an error command.
                        if (!ParsecData.Commands.ContainsKey(type))
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            continue;
                        }
                        // A result that is not a PointVertexData is skipped without an error
                        // report and does not use up the start-point slot.
                        var point = ParsecData.Commands[type].Excecute(item, data.GetTypeName()) as PointVertexData;
                        if (point == null) continue;

                        if (visit)
                        {
                            this.StartPoint = point;
                            visit = false;
                        }
                        else this.EndPoint = point;
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// AbstractDataに変換したものを返します
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // Only the width passes through EnvDatas.UnitConverter; the point coordinates go into
            // the Line as stored. The line from StartPoint to EndPoint with that width is built to
            // get its clearance outline on its own layer, and that outline, turned into path
            // vertices, becomes the one Polygon returned.
            var posWidth = EnvDatas.UnitConverter(this.Width);
            var line = new Line(this.StartPoint.PointX, this.StartPoint.PointY, this.EndPoint.PointX, this.EndPoint.PointY, LineType.Solid, posWidth, 1, "Conv");
            var vs = line.GetClearanceVectors(line.Layer);
            var polygon = new Polygon(1, "Conv");
            polygon.PathVertexes.AddRange(vs.ToPathVertex(true));
            return new List<AbstractData>() { polygon };
        }

    }

    /// <summary>
    /// Donut pad: the Size child fills OuterSize and the InnerSize child fills InnerSize, but
    /// ToObjects draws only the outer circle.
    /// </summary>
    [DataContract(Name = "DonutData", Namespace = "http://schema.example/2011/qconv")]
    public class DonutData : AbstractGeometryData
    {
        // 外径
        private int _OuterSize;
        // 内径
        private int _InnerSize;

        // 座標
        private PointVertexData _Point;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DonutData() : base()
        {
            _Point = new PointVertexData();
            this.OnAfterPropertyChanged("Point", this);
        }

        /// <summary>
        /// 外径 変更プロパティ
        /// </summary>
        [DataMember]
        public int OuterSize
        {
            get
            {
                return this._OuterSize;
            }

            set
            {
                if (!_OuterSize.Equals(value))
                {
                    OnBeforePropertyChanged("OuterSize", this);
                    _OuterSize = value;
                    OnAfterPropertyChanged("OuterSize", this);
                }
            }
        }

        /// <summary>
        /// 内径 変更プロパティ
        /// </summary>
        [DataMember]
        public int InnerSize
        {
            get
            {
                return this._InnerSize;
            }

            set
            {
                if (!_InnerSize.Equals(value))
                {
                    OnBeforePropertyChanged("InnerSize", this);
                    _InnerSize = value;
                    OnAfterPropertyChanged("InnerSize", this);
                }
            }
        }


        /// <summary>
        /// 座標　変更プロパティ
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return this._Point;
            }

            set
            {
                if (_Point == null || !_Point.Equals(value))
                {
                    OnBeforePropertyChanged("Point", this);
                    _Point = value;
                    OnAfterPropertyChanged("Point", this);
                }
            }
        }

        /// <summary>
        /// 複製を返します
        /// </summary>
        /// <returns></returns>
        public virtual DonutData Clone()
        {
            return (DonutData)this.MemberwiseClone();
        }

        /// <summary>
        /// ParsecのデータをConvertDataに反映
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    var type = item.GetTypeName();

                    if (type == data.GetTypeName()) { continue; }

                    // Point is resolved through the command table under its own name, while Size
                    // and InnerSize are both parsed as numbers; the source's Size child is what
                    // sets OuterSize.
                    if (string.Equals(type, "Point"))
                    {
                        var point = ParsecData.Commands[type].Excecute(item, data.GetTypeName()) as PointVertexData;
                        if (point != null) this.Point = point;
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else if (string.Equals(type, "Size"))
                    {
                        var outSize = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (outSize != null) this.OuterSize = outSize.GetInt();
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else if (string.Equals(type, "InnerSize"))
                    {
                        var inSize = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (inSize != null) this.InnerSize = inSize.GetInt();
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else
                    {
                        // Any child name other than Point, Size or InnerSize is reported as an
                        // error and ignored.
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// AbstractDataに変換したものを返します
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // The converted OuterSize fills the argument that CircleData fills with its radius,
            // and the arc starts and ends at the point that distance right of the centre: centre
            // (100, 50) with a converted size of 20 puts both ends at (120, 50). InnerSize is not
            // read.
            var circle = this.Point;
            var outerSize = EnvDatas.UnitConverter(this.OuterSize);

            var arc = new ArcPathVertex(circle.PointX, circle.PointY, outerSize, circle.PointX + outerSize, circle.PointY, circle.PointX + outerSize, circle.PointY, false);
            var polygon = new Polygon(1, "Conv");
            polygon.PathVertexes.Add(arc);
            // Every call records a DonutPad entry in FailedMessageList, with a null object and an
            // empty string, alongside the polygon that covers only the outer circle.
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, string.Empty);

            return new List<AbstractData>() { polygon };
        }
    }

    [DataContract(Name = "CircleData", Namespace = "http://schema.example/2011/qconv")]
    public partial class CircleData : AbstractGeometryData, IPad
    {
        // 半径
        private int _Radius;

        // 座標
        private PointVertexData _Point;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CircleData() : base()
        {
            // Point starts non-null so ToObjects, ToHoleObject and GetCenterPoint can read it
            // before SetDatas assigns one.
            _Point = new PointVertexData();
            this.OnAfterPropertyChanged("Point", this);
        }

        /// <summary>
        /// 半径 変更プロパティ
        /// </summary>
        [DataMember]
        public int Radius
        {
            get
            {
                return this._Radius;
            }

            set
            {
                if (!_Radius.Equals(value))
                {
                    OnBeforePropertyChanged("Radius", this);
                    _Radius = value;
                    OnAfterPropertyChanged("Radius", this);
                }
            }
        }


        /// <summary>
        /// 座標　変更プロパティ
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return this._Point;
            }

            set
            {
                if (_Point == null || !_Point.Equals(value))
                {
                    OnBeforePropertyChanged("Point", this);
                    _Point = value;
                    OnAfterPropertyChanged("Point", this);
                }
            }
        }

        /// <summary>
        /// 複製を返します
        /// </summary>
        /// <returns></returns>
        public virtual CircleData Clone()
        {
            return (CircleData)this.MemberwiseClone();
        }

        /// <summary>
        /// ParsecのデータをConvertDataに反映
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    var type = item.GetTypeName();

                    if (type == data.GetTypeName()) { continue; }

                    // A PCircle child supplies the centre through its own command; every other
                    // child is parsed as a number and stored as Radius, so with several numeric
                    // children the last one wins and a non-numeric one is reported as an error.
                    if (string.Equals(type, "PCircle"))
                    {
                        var point = ParsecData.Commands[type].Excecute(item, data.GetTypeName()) as PointVertexData;
                        if (point != null) this.Point = point;
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else
                    {
                        var radius = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (radius != null) this.Radius = radius.GetInt();
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// AbstractDataに変換したものを返します
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            var circle = this.Point;
            // The radius is converted before the arc is built, but the centre coordinates are used
            // as stored; both arc ends sit one radius right of the centre, e.g. centre (0, 0) and
            // converted radius 50 give (50, 0).
            var radius = EnvDatas.UnitConverter(this.Radius);

            var arc = new ArcPathVertex(circle.PointX, circle.PointY, radius, circle.PointX + radius, circle.PointY, circle.PointX + radius, circle.PointY, false);
            var polygon = new Polygon(1, "Conv");
            polygon.PathVertexes.Add(arc);

            return new List<AbstractData>() { polygon };
        }


        /// <summary>
        /// 円の直径をAbstractDrillで返します
        /// </summary>
        /// <returns></returns>
        public AbstractDrill ToHoleObject()
        {
            // The drill size is the diameter: the radius is converted first and then doubled, so a
            // radius converting to 150 gives 300. The same PadList.Tolerance value fills both
            // tolerance arguments.
            var radius = EnvDatas.UnitConverter(this.Radius) * 2;
            var tol = PadList.Tolerance;
            return new RoundDrill(radius, tol, tol, false);
        }

        /// <summary>
        /// 円の中心座標を返します
        /// </summary>
        /// <returns></returns>
        public PointL GetCenterPoint()
        {
            // The centre is returned in stored units, without EnvDatas.UnitConverter, unlike the
            // sizes in ToObjects and ToHoleObject.
            var center = this.Point;
            return new PointL(center.PointX, center.PointY);
        }
    }
}
