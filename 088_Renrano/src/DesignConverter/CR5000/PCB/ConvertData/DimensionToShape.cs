/*
 * Turns parsed design records (ParsecData trees) for linear dimensions, angle dimensions and sub
 * mesh planes into converter data objects, and turns the two dimension types further into drawing
 * primitives. SetDatas walks a record's child properties by type name. It converts each child into
 * point data, a number, an enum name string or a flag, and assigns the result through setters that
 * raise before/after change notifications unless the stored value already equals the new one.
 * ToObjects expects SetDatas to have filled those values, and it also reads base-class text, arrow
 * and omit settings. For a linear dimension it builds a single FreeDimension; for an angle
 * dimension it builds arcs, assist lines, arrow shapes and a text object. Children that cannot be
 * parsed are reported through CommandCheck, and features that cannot be carried over are logged to
 * FailedMessageList.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// リニア寸法データです。
    /// </summary>
    [DataContract(Name = "LinearDimensionData", Namespace = "http://schema.example/2011/qconv")]
    public class LinearDimensionData : AbstractDimensionData
    {
        /// <summary>
        /// リニア寸法始点補助データ
        /// </summary>
        private DimAssistArrowData _linearPointBeginData;

        /// <summary>
        /// リニア寸法終点補助データ
        /// </summary>
        private DimAssistArrowData _linearPointEndData;

        /// <summary>
        /// 寸法補助線の線の長さ（長い場合は短くなる。負の場合は逆向きに伸びる）
        /// </summary>
        private int _dimTermOffset;

        /// <summary>
        /// 寸法計測タイプ（水平・垂直）
        /// </summary>
        private string _measureType;

        /// <summary>
        /// 線を表示するか
        /// </summary>
        private bool _hideLine;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public LinearDimensionData()
        {
            // Both points start as empty DimAssistArrowData instances, so the getters and
            // ToObjects see non-null point data even when no linearDimPointBegin or
            // linearDimPointEnd child was parsed.
            _linearPointEndData = new DimAssistArrowData();
            OnAfterPropertyChanged("LinearDimEndPoint", this);

            _linearPointBeginData = new DimAssistArrowData();
            OnAfterPropertyChanged("_linearPointBeginData", this);
        }

        /// <summary>
        /// 始点補助データ
        /// </summary>
        [DataMember]
        public DimAssistArrowData LinearDimBeginPoint
        {
            get
            {
                return this._linearPointBeginData;
            }

            set
            {
                // Notifications fire only when the stored point is null or not equal to the
                // incoming one, so writing an equal value again changes nothing and notifies no
                // listener.
                if (this._linearPointBeginData == null || !this._linearPointBeginData.Equals(value))
                {
                    this.OnBeforePropertyChanged("LinearDimBeginPoint", this);
                    this._linearPointBeginData = value;
                    this.OnAfterPropertyChanged("LinearDimBeginPoint", this);
                }
            }
        }

        /// <summary>
        /// 終点点補助データ
        /// </summary>
        [DataMember]
        public DimAssistArrowData LinearDimEndPoint
        {
            get
            {
                return this._linearPointEndData;
            }

            set
            {
                if (this._linearPointEndData == null || !this._linearPointEndData.Equals(value))
                {
                    this.OnBeforePropertyChanged("LinearDimEndPoint", this);
                    this._linearPointEndData = value;
                    this.OnAfterPropertyChanged("LinearDimEndPoint", this);
                }
            }
        }

        /// <summary>
        /// 寸法補助線の線の長さ
        /// </summary>
        [DataMember]
        public int LinearDimTermOffset
        {
            get
            {
                return this._dimTermOffset;
            }

            set
            {
                // Int Equals compares values, so writing the same offset again raises no
                // notification.
                if (!this._dimTermOffset.Equals(value))
                {
                    this.OnBeforePropertyChanged("LinearDimTermOffset", this);
                    this._dimTermOffset = value;
                    this.OnAfterPropertyChanged("LinearDimTermOffset", this);
                }
            }
        }

        /// <summary>
        /// 寸法計測タイプ（水平・垂直）
        /// </summary>
        [DataMember]
        public string LinearDimMeasureType
        {
            get
            {
                return this._measureType;
            }

            set
            {
                // A null stored string always accepts the new value; otherwise string Equals
                // decides, so an identical enum name written again is ignored.
                if (this._measureType == null || !this._measureType.Equals(value))
                {
                    this.OnBeforePropertyChanged("LinearDimMeasureType", this);
                    this._measureType = value;
                    this.OnAfterPropertyChanged("LinearDimMeasureType", this);
                }
            }
        }

        /// <summary>
        /// 線を表示するか
        /// </summary>
        [DataMember]
        public bool HideLine
        {
            get
            {
                return this._hideLine;
            }

            set
            {
                if (!this._hideLine.Equals(value))
                {
                    this.OnBeforePropertyChanged("HideLine", this);
                    this._hideLine = value;
                    this.OnAfterPropertyChanged("HideLine", this);
                }
            }
        }

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>クローン</returns>
        public virtual LinearDimensionData Clone()
        {
            // MemberwiseClone copies fields shallowly: the clone shares the same
            // DimAssistArrowData and text instances as the original, so mutating a point's members
            // through one affects the other, and only reassigning a property separates them.
            return (LinearDimensionData)this.MemberwiseClone();
        }

        /// <summary>
        /// Parsecデータ変換時に使用されるデータの取り出しを行います。
        /// </summary>
        /// <param name="data">受け取るデータ</param>
        public override void SetDatas(ParsecData data)
        {
            // Base fields are read first; the loop below skips every child whose name appears in
            // _baseSetTypes.
            base.SetDatas(data);
            if (data.Propertys == null)
            {
                // A record with no children is reported as an error with an empty parent name, and
                // no property of this object is changed.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            else
            {
                ParsecData temp;
                foreach (ParsecData dat in data.Propertys)
                {
                    temp = dat;
                    var name = temp.GetTypeName();
                    // A child carrying the parent's own type name is skipped, as is any name the
                    // base call covers.
                    if (name == data.GetTypeName() || this._baseSetTypes.Contains(name))
                    {
                        continue;
                    }

                    if (string.Equals(name, "linearDimPointBegin"))
                    {
                        // ToConvertData may yield several objects; each DimAssistArrowData
                        // overwrites the previous one, so the last one wins, and any other type is
                        // reported as an error against this child.
                        foreach (var convertedTemp in temp.ToConvertData(data.GetTypeName()))
                        {
                            if (convertedTemp is DimAssistArrowData)
                            {
                                this.LinearDimBeginPoint = convertedTemp as DimAssistArrowData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                            }
                        }

                        continue;
                    }

                    if (string.Equals(name, "linearDimPointEnd"))
                    {
                        foreach (var convertedTemp in temp.ToConvertData(data.GetTypeName()))
                        {
                            if (convertedTemp is DimAssistArrowData)
                            {
                                this.LinearDimEndPoint = convertedTemp as DimAssistArrowData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                            }
                        }

                        continue;
                    }

                    if (string.Equals(name, "linearDimTermOffset"))
                    {
                        // The numeric command parses the child; if it does not yield NumericData,
                        // the as-cast gives null and the entry is reported instead of changing the
                        // offset.
                        var num = ParsecData.Commands[NumericData.Key].Excecute(temp, string.Empty) as NumericData;

                        if (num != null)
                        {
                            this.LinearDimTermOffset = num.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                        }

                        continue;
                    }

                    if (string.Equals(name, "linearDimMeasureType"))
                    {
                        // The enum value is read from the child's second property (index 1) and
                        // stored as its enum name string; ToObjects converts that string back with
                        // ConvBinToCeptLengthDimensionType. This path makes no error report.
                        var type = RenranoDataIO._2010c.BinEnumConverter.LinearDimMeasureType(temp.Propertys[1].Data);
                        this.LinearDimMeasureType = type.ToString();
                        continue;
                    }

                    if (string.Equals(name, "linearDimArrowDirection"))
                    {
                        // Same pattern for the inherited ArrowDirection, which ToObjects later
                        // maps through ConvBinToCeptArrowAlignType.
                        var type = RenranoDataIO._2010c.BinEnumConverter.ArrowDirection(temp.Propertys[1].Data);
                        this.ArrowDirection = type.ToString();
                        continue;
                    }

                    if (string.Equals(name, "linearLineOmit"))
                    {
                        // The omit flag goes to the inherited LineOmit; a child that does not
                        // parse as BooleanData is reported and leaves LineOmit unchanged.
                        var flag = ParsecData.Commands[BooleanData.Key].Excecute(temp, string.Empty) as BooleanData;
                        if (flag != null)
                        {
                            this.LineOmit = flag.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                        }

                        continue;
                    }

                    {
                        // Any child name not matched by the checks above reaches this block; a
                        // boolean result sets HideLine, and anything else is reported as an error.
                        var flag = ParsecData.Commands[BooleanData.Key].Excecute(temp, string.Empty) as BooleanData;
                        if (flag != null)
                        {
                            this.HideLine = flag.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                        }

                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// 変換したオブジェクトを返します。
        /// </summary>
        /// <returns>変換されたオブジェクト</returns>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> data = new List<AbstractData>();

            // The free-dimension mode setting supplies the defaults for CreateArguments; the
            // dimension is placed on layer 0 with layer type "Root".
            AbstractModeSetting setting = EnvDatas.PCBEnviroment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_FREEDIMENSION);
            int layer = 0;
            string layerType = "Root";

            // Units default to millimetres unless the environment's unit key is found in
            // UnitType.Dictionary.
            var unitType = UnitType.mm;
            if (UnitType.Dictionary.ContainsKey(EnvDatas.PCBEnviroment.Unit))
            {
                unitType = UnitType.Dictionary[EnvDatas.PCBEnviroment.Unit];
            }

            long offsetX;
            long offsetY;

            // The point with the larger AssisstDistance decides the shift applied to both ends; on
            // a tie, the end point's assist vector is used. Example: begin arrow (0,0) with assist
            // (0,500), end arrow (1000,0) with assist (1000,200); if begin's AssisstDistance is
            // larger, the offset is (0,500).
            if (LinearDimBeginPoint.AssisstDistance > LinearDimEndPoint.AssisstDistance)
            {
                offsetX = LinearDimBeginPoint.AssistPoint.PointX - LinearDimBeginPoint.ArrowPoint.PointX;
                offsetY = LinearDimBeginPoint.AssistPoint.PointY - LinearDimBeginPoint.ArrowPoint.PointY;
            }
            else
            {
                offsetX = LinearDimEndPoint.AssistPoint.PointX - LinearDimEndPoint.ArrowPoint.PointX;
                offsetY = LinearDimEndPoint.AssistPoint.PointY - LinearDimEndPoint.ArrowPoint.PointY;
            }

            // Both arrow points move by the same vector, so the measured segment keeps its length
            // and direction; in the example above it runs from (0,500) to (1000,500).
            long pointX1 = LinearDimBeginPoint.ArrowPoint.PointX + offsetX;
            long pointY1 = LinearDimBeginPoint.ArrowPoint.PointY + offsetY;
            long pointX2 = LinearDimEndPoint.ArrowPoint.PointX + offsetX;
            long pointY2 = LinearDimEndPoint.ArrowPoint.PointY + offsetY;

            // The enum name strings stored by SetDatas are converted back into target-side enum
            // values here.
            LengthDimensionType measure = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptLengthDimensionType(this.LinearDimMeasureType);

            DimensionArrowAlignType align = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptArrowAlignType(this.ArrowDirection);

            DimensionTextAlignType textAlign = this.DimInfoText.TextAlign;

            DimensionTextAngleType textAngle = this.DimInfoText.TextAngle;

            // TextObject may be null; then GetHeader receives an empty string, and the font and
            // relative-position copy further down is skipped.
            var textObj = this.DimInfoText.TextObject;
            // The header is read from textObj only when textObj exists.
            var header = this.DimInfoText.GetHeader(textObj != null ? textObj.SharedText : string.Empty);
            var footer = this.DimInfoText.GetFooter();

            var dirType = this.DimInfoText.DimTextDirection;
            // A vertical text direction is logged as a failed text-angle conversion, but the
            // dimension is still produced.
            if (RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(dirType) == RenranoDataIO._2010c.DimTextDirectionType.vertical)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionTextAngle);
            }

            // The midpoint uses long integer division, which truncates toward zero: ends at
            // (0,500) and (1001,500) give (500,500).
            long centerPointX = (pointX1 + pointX2) / 2;
            long centerYPointY = (pointY1 + pointY2) / 2;

            var arg = AbstractDimension.CreateArguments(setting, unitType, centerPointX, centerYPointY, layer, layerType);
            arg.DimensionArrowAlignType = align;
            arg.DimensionTextAngleType = textAngle;
            arg.DimensionTextAlignType = textAlign;

            arg.Header = header;
            arg.Footer = footer;
            // Tolerances are always empty and both thicknesses are always 0, whatever the source
            // data holds.
            arg.UpperTolerance = string.Empty;
            arg.LowerTolerance = string.Empty;

            arg.DimensionLineThickness = 0;
            arg.TextLineThickness = 0;

            // Each branch adds exactly one FreeDimension, so the returned list always holds one
            // element; with text present, the font, size, pitch and the text object's point (as
            // the relative position) are copied first.
            if (textObj == null)
            {
                data.Add(new FreeDimension(arg, measure, pointX1, pointY1, pointX2, pointY2));
            }
            else
            {
                arg.FontName = textObj.FontName;
                arg.TextSizeX = textObj.SharedTextSizeX;
                arg.TextSizeY = textObj.SharedTextSizeY;
                arg.TextPitch = textObj.SharedTextPitch;

                arg.RelativePointX = textObj.PointX;
                arg.RelativePointY = textObj.PointY;

                data.Add(new FreeDimension(arg, measure, pointX1, pointY1, pointX2, pointY2));
            }

            if (RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(dirType) == RenranoDataIO._2010c.DimTextDirectionType.vertical)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionTextAngle);
            }

            return data;
        }
    }

    /// <summary>
    /// 角度寸法データです。
    /// </summary>
    [DataContract(Name = "AngleDimensionData", Namespace = "http://schema.example/2011/qconv")]
    public class AngleDimensionData : AbstractDimensionData
    {
        /// <summary>
        /// 角度計測開始点
        /// </summary>
        private DimAssistArrowData _angleDimStartPoint;

        /// <summary>
        /// 角度計測終点
        /// </summary>
        private DimAssistArrowData _angleDimEndPoint;

        /// <summary>
        /// 角度寸法計測タイプ（内角・外角）
        /// </summary>
        private string _measureType;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public AngleDimensionData()
        {
            // As in the linear type, both points start as empty instances, so later reads find
            // non-null point data.
            this._angleDimEndPoint = new DimAssistArrowData();
            this.OnAfterPropertyChanged("AngleDimEndPoint", this);

            this._angleDimStartPoint = new DimAssistArrowData();
            this.OnAfterPropertyChanged("AngleDimStartPoint", this);
        }

        /// <summary>
        /// 角度計測開始補助データ
        /// </summary>
        [DataMember]
        public DimAssistArrowData AngleDimStartPoint
        {
            get
            {
                return this._angleDimStartPoint;
            }

            set
            {
                // A notification is raised only when the stored point is null or differs from the
                // new one.
                if (this._angleDimStartPoint == null || !this._angleDimStartPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged("AngleDimStartPoint", this);
                    this._angleDimStartPoint = value;
                    this.OnAfterPropertyChanged("AngleDimStartPoint", this);
                }
            }
        }

        /// <summary>
        /// 角度計測終点補助データ
        /// </summary>
        [DataMember]
        public DimAssistArrowData AngleDimEndPoint
        {
            get
            {
                return this._angleDimEndPoint;
            }

            set
            {
                if (this._angleDimEndPoint == null || !this._angleDimEndPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged("AngleDimEndPoint", this);
                    this._angleDimEndPoint = value;
                    this.OnAfterPropertyChanged("AngleDimEndPoint", this);
                }
            }
        }

        /// <summary>
        /// 角度寸法計測タイプ（内角・外角）
        /// </summary>
        [DataMember]
        public string AngleDimMeasureType
        {
            get
            {
                return this._measureType;
            }

            set
            {
                if (this._measureType == null || !this._measureType.Equals(value))
                {
                    this.OnBeforePropertyChanged("AngleDimMeasureType", this);
                    this._measureType = value;
                    this.OnAfterPropertyChanged("AngleDimMeasureType", this);
                }
            }
        }

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>クローン</returns>
        public virtual AngleDimensionData Clone()
        {
            // Shallow copy: the clone shares both point objects with the original.
            return (AngleDimensionData)this.MemberwiseClone();
        }

        /// <summary>
        /// Parsecデータ変換時に使用されるデータの取り出しを行います。
        /// </summary>
        /// <param name="data">受け取るデータ</param>
        public override void SetDatas(ParsecData data)
        {
            // Base fields are read first; children listed in _baseSetTypes are skipped in the
            // loop.
            base.SetDatas(data);
            if (data.Propertys == null)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            else
            {
                ParsecData temp;

                foreach (ParsecData dat in data.Propertys)
                {
                    temp = dat;
                    var name = temp.GetTypeName();
                    if (name == data.GetTypeName() || this._baseSetTypes.Contains(name))
                    {
                        continue;
                    }

                    if (string.Equals(name, "angleDimPointBegin"))
                    {
                        // Each converted DimAssistArrowData replaces the previous one, so the last
                        // one wins; other converted types are reported against this child.
                        foreach (var convertedTemp in temp.ToConvertData(data.GetTypeName()))
                        {
                            if (convertedTemp is DimAssistArrowData)
                            {
                                this.AngleDimStartPoint = convertedTemp as DimAssistArrowData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                            }
                        }

                        continue;
                    }

                    if (string.Equals(name, "angleDimPointEnd"))
                    {
                        foreach (var convertedTemp in temp.ToConvertData(data.GetTypeName()))
                        {
                            if (convertedTemp is DimAssistArrowData)
                            {
                                this.AngleDimEndPoint = convertedTemp as DimAssistArrowData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                            }
                        }

                        continue;
                    }

                    if (string.Equals(name, "angleDimMeasureType"))
                    {
                        // The value comes from the child's second property (index 1) and is kept
                        // as an enum name string.
                        var type = RenranoDataIO._2010c.BinEnumConverter.AngleDimMeasureType(temp.Propertys[1].Data);
                        this.AngleDimMeasureType = type.ToString();
                        continue;
                    }

                    // Unlike the linear parser, an unrecognised child name is reported as an error
                    // here.
                    CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
            }
        }

        /// <summary>
        /// 変換したオブジェクトを返します。
        /// </summary>
        /// <returns>変換されたオブジェクト</returns>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> data = new List<AbstractData>();

            // Only an ArrowDirection that maps to Inner selects the single-arc drawing; any other
            // value takes the branch with extension arcs and an optional main arc.
            var isInner = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptArrowAlignType(this.ArrowDirection)
                .Equals(DimensionArrowAlignType.Inner);

            int thick = 0;
            int layer = 0;
            string layerType = "Root";

            long pointX1 = this.AngleDimStartPoint.AssistPoint.PointX;
            long pointY1 = this.AngleDimStartPoint.AssistPoint.PointY;
            long pointX2 = this.AngleDimStartPoint.ArrowPoint.PointX;
            long pointY2 = this.AngleDimStartPoint.ArrowPoint.PointY;
            long pointX3 = this.AngleDimEndPoint.AssistPoint.PointX;
            long pointY3 = this.AngleDimEndPoint.AssistPoint.PointY;
            long pointX4 = this.AngleDimEndPoint.ArrowPoint.PointX;
            long pointY4 = this.AngleDimEndPoint.ArrowPoint.PointY;

            long crossPointX, crossPointY;
            // The crossing of the two assist lines, tested as full lines, gives the angle's vertex
            // in crossPointX/crossPointY; the call's return value is not read.
            HiAccuracyCrossTest.LineToLine(pointX1,
                                           pointY1,
                                           pointX2,
                                           pointY2,
                                           pointX3,
                                           pointY3,
                                           pointX4,
                                           pointY4,
                                           HiAccuracyCrossTest.CheckOnLineType.LineToLine,
                                           out crossPointX,
                                           out crossPointY);

            if (isInner)
            {
                // The radius is the vertex-to-start-arrow distance, and a single arc spans from
                // the start arrow to the end arrow around the vertex.
                var dimRadius = GetDistance.PointToPoint(crossPointX, crossPointY, pointX2, pointY2);
                data.Add(new Arc(crossPointX, crossPointY, dimRadius, pointX2, pointY2, pointX4, pointY4, LineType.Solid, thick, true, layer, layerType));
            }
            else
            {
                long dimRadius = GetDistance.PointToPoint(crossPointX, crossPointY, pointX2, pointY2);

                // 寸法補助線
                double circumference = dimRadius * 2 * System.Math.PI;

                if (this.AngleDimStartPoint.ArrowLineLength > 0)
                {
                    var dimLine = new Arc(crossPointX, crossPointY, dimRadius, pointX4, pointY4, pointX2, pointY2, LineType.Solid, thick, true, layer, layerType);

                    var assistOffset = EnvDatas.UnitConverter(this.AngleDimStartPoint.ArrowLineLength);
                    // The converted length becomes an angle: length / circumference * 360 gives
                    // degrees, and the factor 1e9 scales them to the arc's angle units. Example:
                    // radius 1000 gives a circumference of about 6283.19, so a length of 100 gives
                    // about 5.7296 degrees, or 5,729,577,951 units. The arc was built with the
                    // arrow points swapped; its start is then set that span past its end, which
                    // leaves a short arc of just that span.
                    dimLine.SharedStartAngle = dimLine.SharedEndAngle + (long)(assistOffset / circumference * 360.0 * 1000000000);

                    data.Add(dimLine);
                }

                if (this.AngleDimEndPoint.ArrowLineLength > 0)
                {
                    var dimLine = new Arc(crossPointX, crossPointY, dimRadius, pointX4, pointY4, pointX2, pointY2, LineType.Solid, thick, true, layer, layerType);

                    var assistOffset = EnvDatas.UnitConverter(this.AngleDimEndPoint.ArrowLineLength);
                    // For the end side, the end angle is moved that span back from the start
                    // angle, giving the short extension arc on the other side.
                    dimLine.SharedEndAngle = dimLine.SharedStartAngle - (long)(assistOffset / circumference * 360.0 * 1000000000);

                    data.Add(dimLine);
                }

                // The main arc between the two arrow points is drawn only when LineOmit is false;
                // the inner branch always draws it.
                if (!this.LineOmit)
                {
                    data.Add(new Arc(crossPointX, crossPointY, dimRadius, pointX2, pointY2, pointX4, pointY4, LineType.Solid, thick, true, layer, layerType));
                }
            }

            // Each assist line can be suppressed on its own through AssistOmit, and
            // OffsetDimAssistLine adjusts each line before it is added.
            if (!this.AngleDimStartPoint.AssistOmit)
            {
                var assist = new Line(pointX1, pointY1, pointX2, pointY2, LineType.Solid, thick, layer, layerType);
                data.Add(ParamDatas.Instance.OffsetDimAssistLine(assist));
            }

            if (!this.AngleDimEndPoint.AssistOmit)
            {
                var assist = new Line(pointX3, pointY3, pointX4, pointY4, LineType.Solid, thick, layer, layerType);
                data.Add(ParamDatas.Instance.OffsetDimAssistLine(assist));
            }

            // Arrowheads come from both points' shapes plus the inner/outer flag, and every
            // returned shape is then moved to layer 0 with layer type "Root".
            var linePoints = ParamDatas.Instance.GetDimArrowShape(
                pointX1,
                pointY1,
                pointX2,
                pointY2,
                pointX3,
                pointY3,
                pointX4,
                pointY4,
                this.AngleDimStartPoint.ArrowShape,
                this.AngleDimEndPoint.ArrowShape,
                isInner);

            foreach (var lineVer in linePoints)
            {
                lineVer.SharedLayer = layer;
                lineVer.SharedLayerType = layerType;

                data.Add(lineVer);
            }

            var textAlign = this.DimInfoText.TextAlign;
            var textAngle = this.DimInfoText.TextAngle;
            var textObj = this.DimInfoText.TextObject;
            // The text object gets the same layer, the dimension's alignment and angle, and zero
            // line thickness before it is added.
            textObj.Layer = layer;
            textObj.LayerType = layerType;
            textObj.SharedDimensionTextAlignType = textAlign;
            textObj.SharedDimensionTextAngleType = textAngle;
            textObj.SharedTextLineThickness = 0;
            data.Add(textObj);

            // Every angle dimension is logged under AngleDimension2Sharp, whatever its data.
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AngleDimension2Sharp);

            var dirType = this.DimInfoText.DimTextDirection;
            // A vertical text direction is also logged as a failed text-angle conversion.
            if (RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(dirType) == RenranoDataIO._2010c.DimTextDirectionType.vertical)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionTextAngle);
            }

            return data;
        }
    }

    /// <summary>
    /// 部分メッシュプレーンのデータです。
    /// </summary>
    [DataContract(Name = "SubMeshplaneData", Namespace = "http://schema.example/2011/qconv")]
    public class SubMeshplaneData : AbstractGeometryData
    {
        /// <summary>
        /// メッシュパラメータ
        /// </summary>
        private SubMeshParameterData _meshParameter;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public SubMeshplaneData()
        {
            // The mesh parameter starts as an empty instance, so MeshParameter is non-null before
            // parsing.
            this._meshParameter = new SubMeshParameterData();
            OnAfterPropertyChanged("MeshParameter", this);
        }

        /// <summary>
        /// メッシュパラメータ
        /// </summary>
        [DataMember]
        public SubMeshParameterData MeshParameter
        {
            get
            {
                return this._meshParameter;
            }

            set
            {
                if (this._meshParameter == null || !this._meshParameter.Equals(value))
                {
                    this.OnBeforePropertyChanged("MeshParameter", this);
                    this._meshParameter = value;
                    this.OnAfterPropertyChanged("MeshParameter", this);
                }
            }
        }

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>クローン</returns>
        public virtual SubMeshplaneData Clone()
        {
            // Shallow copy: the clone shares the same SubMeshParameterData object as the original.
            return (SubMeshplaneData)this.MemberwiseClone();
        }

        /// <summary>
        /// Parsecデータ変換時に使用されるデータの取り出しを行います。
        /// </summary>
        /// <param name="data">受け取るデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A record without children is reported with an empty parent name, and MeshParameter
            // keeps its current value.
            if (data.Propertys == null)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            else
            {
                foreach (ParsecData propertyData in data.Propertys)
                {
                    if (propertyData.GetTypeName() == data.GetTypeName())
                    {
                        continue;
                    }

                    // Every child except one carrying the parent's own type name is converted;
                    // each SubMeshParameterData replaces the previous one, so the last one wins,
                    // and any other converted type is reported as an error against that child.
                    foreach (var convertedData in propertyData.ToConvertData(data.GetTypeName()))
                    {
                        if (convertedData is SubMeshParameterData)
                        {
                            this.MeshParameter = convertedData as SubMeshParameterData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                }
            }
        }
    }
}
