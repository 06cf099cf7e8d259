/*
 * Converts CR5000 PCB diameter and radius dimension records into FreeDimension objects. Each class
 * holds two arrow records, each giving an endpoint and an arrow shape. SetDatas must run first: it
 * fills the arrows from parsed child properties and reports any unknown child to CommandCheck.
 * ToObjects then reads those arrows and the inherited text and arrow settings, and builds one
 * linear FreeDimension between the two points. Arrow shapes and text directions it cannot map are
 * recorded in FailedMessageList, but the dimension is still produced.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using static Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Diameter dimension: its two arrow records, at the centre and on the circumference, become
    /// the two ends of one linear dimension.
    /// </summary>
    [DataContract(Name = "DiameterDimensionData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class DiameterDimensionData : AbstractDimensionData
    {
        // 直径中心のアロー
        private DimArrowInfoData _diameterdimstartpoint;

        // 直径円周部アロー
        private DimArrowInfoData _diameterdimendpoint;

        /// <summary>
        /// Both arrows start as default objects, so the getters return non-null values before
        /// SetDatas runs. Only the after-change notification is raised here; there is no matching
        /// before-change call.
        /// </summary>
        public DiameterDimensionData()
        {
            // Assigns the backing fields directly rather than through the setters, so the setters'
            // Equals comparison is never reached during construction.
            _diameterdimendpoint = new DimArrowInfoData();
            this.OnAfterPropertyChanged(nameof(DiameterDimEndPoint), this);
            _diameterdimstartpoint = new DimArrowInfoData();
            this.OnAfterPropertyChanged(nameof(DiameterDimStartPoint), this);
        }

        /// <summary>
        /// Serialized member. ToObjects uses it as the first endpoint (x1, y1).
        /// </summary>
        [DataMember]
        public DimArrowInfoData DiameterDimStartPoint
        {
            get
            {
                return this._diameterdimstartpoint;
            }
            // Raises before and after notifications around the assignment only when the value
            // counts as changed. Assigning a value equal to the current one by Equals does
            // nothing.
            set
            {
                // A null field is replaced unconditionally, because Equals cannot be called on a
                // null reference.
                if (_diameterdimstartpoint == null)
                {
                    this.OnBeforePropertyChanged(nameof(DiameterDimStartPoint), this);
                    this._diameterdimstartpoint = value;
                    this.OnAfterPropertyChanged(nameof(DiameterDimStartPoint), this);
                }
                else if (!this._diameterdimstartpoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DiameterDimStartPoint), this);
                    this._diameterdimstartpoint = value;
                    this.OnAfterPropertyChanged(nameof(DiameterDimStartPoint), this);
                }
            }
        }

        /// <summary>
        /// Serialized member. ToObjects uses it as the second endpoint (x2, y2).
        /// </summary>
        [DataMember]
        public DimArrowInfoData DiameterDimEndPoint
        {
            get
            {
                return this._diameterdimendpoint;
            }
            // Uses the same change-detection rule as DiameterDimStartPoint.
            set
            {
                if (_diameterdimendpoint == null)
                {
                    this.OnBeforePropertyChanged(nameof(DiameterDimEndPoint), this);
                    this._diameterdimendpoint = value;
                    this.OnAfterPropertyChanged(nameof(DiameterDimEndPoint), this);
                }
                else if (!this._diameterdimendpoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DiameterDimEndPoint), this);
                    this._diameterdimendpoint = value;
                    this.OnAfterPropertyChanged(nameof(DiameterDimEndPoint), this);
                }
            }
        }

        // DiameterDimension内の値を返す。
        public virtual DiameterDimensionData Clone()
        {
            // MemberwiseClone is a shallow copy, so the clone shares the same DimArrowInfoData
            // instances. Changing an arrow's fields through the clone also changes the original.
            DiameterDimensionData dimension = this.MemberwiseClone() as DiameterDimensionData;
            return dimension;
        }

        /// <summary>
        /// Fills the diameter arrows from the parsed record's child properties. The order matters:
        /// the base class handles its own types first, then the loop handles the rest.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            // Lets the base class populate the shared dimension fields (arrow direction, dimension
            // text) that ToObjects reads later.
            base.SetDatas(data);

            // A record with no child properties is reported as an error as a whole (see the else
            // branch), and the arrows keep their defaults.
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    string type = d.GetTypeName();

                    // Skips children named after the parent type, and children whose type is in
                    // the inherited _baseSetTypes set. This keeps children the base call already
                    // covered from being reported as errors below.
                    if (type == data.GetTypeName() || _baseSetTypes.Contains(type))
                    {
                        continue;
                    }

#pragma warning disable CS0642 // 空のステートメント、おそらくタイプミスです
                    // A "DimArrowInfoData" child sets the centre-side arrow. If several such
                    // children exist, each assignment overwrites the last, so the final one wins.
                    if (string.Equals(type, "DimArrowInfoData"))
#pragma warning restore CS0642 // 空のステートメント、おそらくタイプミスです
                    {
                        // ToConvertData gets the parent type name as context. Each converted item
                        // is checked on its own, so a mixed result can set an arrow and report an
                        // error in the same pass.
                        foreach (AbstractParsecData abstractParsecData in d.ToConvertData(data.GetTypeName()))
                        {
                            if (abstractParsecData is DimArrowInfoData)
                            {
                                this.DiameterDimStartPoint = abstractParsecData as DimArrowInfoData;
                            }
                            else
                            {
                                // A converted item that is not an arrow is reported against the
                                // child record, tagged with the parent's type name.
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
#pragma warning disable CS0642 // 空のステートメント、おそらくタイプミスです
                    else if (string.Equals(type, "DimArrowInfoData2"))
#pragma warning restore CS0642 // 空のステートメント、おそらくタイプミスです
                    {
                        foreach (AbstractParsecData abstractParsecData in d.ToConvertData(data.GetTypeName()))
                        {
                            if (abstractParsecData is DimArrowInfoData)
                            {
                                this.DiameterDimEndPoint = abstractParsecData as DimArrowInfoData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        // Any child type not matched above is reported rather than ignored
                        // silently.
                        CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                    }

                }
            }
            else
            {
                // Reports the record itself with an empty context string, since there is no child
                // to blame.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        //FreeDimensionへの変換
        public override List<AbstractData> ToObjects()
        {
            // ToObjects returns a list, but each path here adds exactly one FreeDimension.
            List<AbstractData> result = new List<AbstractData>();

            //Dimensionの設定
            AbstractModeSetting setting = PCBEnviroment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_FREEDIMENSION);
            // The id 0 and the header value "Root" are fixed and passed unchanged to
            // CreateArguments.
            int id = 0;
            string headerGuid = "Root";

            // Falls back to millimetres when the environment's unit name is not a key in
            // UnitType.Dictionary.
            UnitType unitType = UnitType.Dictionary.ContainsKey(PCBEnviroment.Unit) ? UnitType.Dictionary[PCBEnviroment.Unit] : UnitType.mm;

            // Reads the endpoints straight from the arrows, so SetDatas or the defaults from the
            // constructor must have set them.
            long x1 = this.DiameterDimStartPoint.PointX;
            long y1 = this.DiameterDimStartPoint.PointY;
            long x2 = this.DiameterDimEndPoint.PointX;
            long y2 = this.DiameterDimEndPoint.PointY;
            // The result is always linear, even though it represents a diameter.
            LengthDimensionType dimensionType = LengthDimensionType.Linear;
            // Maps the inherited binary arrow-direction code to the target arrow alignment.
            DimensionArrowAlignType arrowType = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptArrowAlignType(this.ArrowDirection);
            DimensionTextAlignType textalignType = this.DimInfoText.TextAlign;
            DimensionTextAngleType textangleType = this.DimInfoText.TextAngle;
            Renrano.Data.PCB.Text text = this.DimInfoText.TextObject;
            // When there is no text object, the null-conditional makes the shared text an empty
            // string, and GetHeader receives "".
            string header = this.DimInfoText.GetHeader(((AbstractData)text)?.SharedText ?? string.Empty);
            string footer = this.DimInfoText.GetFooter();
            //Dimensionオブジェクトへの変換
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
            if (RenranoDataIO._2010c.BinEnumConverter.DimArrowShape(this.DiameterDimStartPoint.ArrowShape) != RenranoDataIO._2010c.DimArrowShape.jis_arrow
                || RenranoDataIO._2010c.BinEnumConverter.DimArrowShape(this.DiameterDimEndPoint.ArrowShape) != RenranoDataIO._2010c.DimArrowShape.jis_arrow)
            {
                // Records an unsupported arrow shape when either end is not jis_arrow. This only
                // logs a warning; the dimension below is still built with the same arguments.
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionArrow);
            }

#pragma warning disable CS0618 // 型またはメンバーが旧型式です
            // Vertical text direction has no counterpart here, so it is recorded as a failed
            // text-angle conversion while conversion continues.
            if (RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(this.DimInfoText.DimTextDirection) == RenranoDataIO._2010c.DimTextDirectionType.vertical)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionTextAngle);
            }

            // The anchor is the integer midpoint of the two arrows. Division truncates toward
            // zero: x1=100, x2=301 gives 401/2 = 200, and x1=-3, x2=0 gives -1.
            long midX = (x1 + x2) / 2;
            long midY = (y1 + y2) / 2;
            // The mode setting, unit, anchor, id and header value seed the arguments. The
            // properties set next override or add to what CreateArguments fills in.
            AbstractDimension.AbstractDimensionArguments arguments
                = AbstractDimension.CreateArguments(setting, unitType, midX, midY, id, headerGuid);

            arguments.DimensionArrowAlignType = arrowType;
            arguments.Header = header;
            arguments.Footer = footer;
            // Tolerances are cleared and line thicknesses set to 0 on every path. No source field
            // is read for them.
            arguments.UpperTolerance = string.Empty;
            arguments.LowerTolerance = string.Empty;
            arguments.DimensionLineThickness = 0;
            arguments.TextLineThickness = 0;

            // Without a text object, only alignment and angle are copied, and the font, size,
            // pitch and relative text position stay as CreateArguments left them.
            if (text == null)
            {
                arguments.DimensionTextAlignType = textalignType;
                arguments.DimensionTextAngleType = textangleType;
                result.Add(new FreeDimension(arguments, dimensionType, x1, y1, x2, y2));
            }
            else
            {
                // With a text object, its font, shared size and pitch, and its own position as the
                // relative text point are copied as well. Alignment and angle are set the same way
                // in both branches.
                arguments.DimensionTextAlignType = textalignType;
                arguments.DimensionTextAngleType = textangleType;
                arguments.FontName = text.FontName;
                arguments.TextSizeX = ((AbstractData)text).SharedTextSizeX;
                arguments.TextSizeY = ((AbstractData)text).SharedTextSizeY;
                arguments.TextPitch = ((AbstractData)text).SharedTextPitch;
                arguments.RelativePointX = text.PointX;
                arguments.RelativePointY = text.PointY;

                result.Add(new FreeDimension(arguments, dimensionType, x1, y1, x2, y2));
            }

            // Holds a single FreeDimension spanning (x1, y1) to (x2, y2).
            return result;
        }
    }

    /// <summary>
    /// Radius dimension: the centre arrow and the arc arrow become the two ends of one linear
    /// dimension, built the same way as the diameter case.
    /// </summary>
    [DataContract(Name = "RadiusDimensionData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class RadiusDimensionData : AbstractDimensionData
    {
        // 半径円弧部アロー
        private DimArrowInfoData _radiusdimarcpoint;

        // 半径中心部アロー
        private DimArrowInfoData _radiusdimcenterpoint;

        /// <summary>
        /// As in the diameter constructor, both arrows start as default objects so ToObjects can
        /// read them even if SetDatas finds no matching children.
        /// </summary>
        public RadiusDimensionData()
        {
            _radiusdimarcpoint = new DimArrowInfoData();
            this.OnAfterPropertyChanged(nameof(RadiusDimArcPoint), this);
            _radiusdimcenterpoint = new DimArrowInfoData();
            this.OnAfterPropertyChanged(nameof(RadiusDimCenterPoint), this);
        }

        /// <summary>
        /// Serialized member. It is the first endpoint (x1, y1) in ToObjects.
        /// </summary>
        [DataMember]
        public DimArrowInfoData RadiusDimCenterPoint
        {
            get
            {
                return this._radiusdimcenterpoint;
            }
            // Notifies only when the field is null or the new value differs by Equals.
            set
            {
                if (_radiusdimcenterpoint == null)
                {
                    this.OnBeforePropertyChanged(nameof(RadiusDimCenterPoint), this);
                    this._radiusdimcenterpoint = value;
                    this.OnAfterPropertyChanged(nameof(RadiusDimCenterPoint), this);
                }
                else if (!this._radiusdimcenterpoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(RadiusDimCenterPoint), this);
                    this._radiusdimcenterpoint = value;
                    this.OnAfterPropertyChanged(nameof(RadiusDimCenterPoint), this);
                }
            }
        }

        /// <summary>
        /// Serialized member. It is the second endpoint (x2, y2) in ToObjects.
        /// </summary>
        [DataMember]
        public DimArrowInfoData RadiusDimArcPoint
        {
            get
            {
                return this._radiusdimarcpoint;
            }
            set
            {
                if (_radiusdimarcpoint == null)
                {
                    this.OnBeforePropertyChanged(nameof(RadiusDimArcPoint), this);
                    this._radiusdimarcpoint = value;
                    this.OnAfterPropertyChanged(nameof(RadiusDimArcPoint), this);
                }
                else if (!this._radiusdimarcpoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(RadiusDimArcPoint), this);
                    this._radiusdimarcpoint = value;
                    this.OnAfterPropertyChanged(nameof(RadiusDimArcPoint), this);
                }
            }
        }

        // RadiusDimension内の値を返す。
        public virtual RadiusDimensionData Clone()
        {
            // Shallow copy: the arrow objects are shared with the original, not duplicated.
            RadiusDimensionData dimension = this.MemberwiseClone() as RadiusDimensionData;
            return dimension;
        }

        /// <summary>
        /// Same parsing flow as the diameter version, but with different child type names.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            // A null property list is reported once for the whole record.
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    string type = d.GetTypeName();

                    // Children named after the parent, or listed in _baseSetTypes, are left to the
                    // base class and not reported.
                    if (type == data.GetTypeName() || _baseSetTypes.Contains(type))
                    {
                        continue;
                    }

#pragma warning disable CS0642 // 空のステートメント、おそらくタイプミスです
                    // "DimArrowInfoData3" sets the centre arrow. If it repeats, the last converted
                    // arrow wins.
                    if (string.Equals(type, "DimArrowInfoData3"))
#pragma warning restore CS0642 // 空のステートメント、おそらくタイプミスです
                    {
                        // Non-arrow results from the conversion are reported one by one without
                        // stopping the loop.
                        foreach (AbstractParsecData abstractParsecData in d.ToConvertData(data.GetTypeName()))
                        {
                            if (abstractParsecData is DimArrowInfoData)
                            {
                                this.RadiusDimCenterPoint = abstractParsecData as DimArrowInfoData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
#pragma warning disable CS0642 // 空のステートメント、おそらくタイプミスです
                    else if (string.Equals(type, "DimArrowInfoData2"))
#pragma warning restore CS0642 // 空のステートメント、おそらくタイプミスです
                    {
                        // "DimArrowInfoData2" sets the arc arrow. The diameter class maps the same
                        // name to its circumference arrow.
                        foreach (AbstractParsecData abstractParsecData in d.ToConvertData(data.GetTypeName()))
                        {
                            if (abstractParsecData is DimArrowInfoData)
                            {
                                this.RadiusDimArcPoint = abstractParsecData as DimArrowInfoData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        // Unrecognized child types are reported with the parent type name as
                        // context.
                        CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                    }

                }
            }
            else
            {
                // Empty context, because the record itself is at fault.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        // FreeDimensionへの変換
        public override List<AbstractData> ToObjects()
        {
            // Exactly one FreeDimension is added on either branch below.
            List<AbstractData> result = new List<AbstractData>();

            // Dimensionの設定
            AbstractModeSetting setting = PCBEnviroment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_FREEDIMENSION);
            int id = 0;
            string headerGuid = "Root";

            // An unknown environment unit name falls back to mm.
            UnitType unitType = UnitType.Dictionary.ContainsKey(PCBEnviroment.Unit) ? UnitType.Dictionary[PCBEnviroment.Unit] : UnitType.mm;

            // The centre is the first endpoint and the arc point the second, which sets the
            // measured span's direction.
            long x1 = this.RadiusDimCenterPoint.PointX;
            long y1 = this.RadiusDimCenterPoint.PointY;
            long x2 = this.RadiusDimArcPoint.PointX;
            long y2 = this.RadiusDimArcPoint.PointY;
            LengthDimensionType dimensionType = LengthDimensionType.Linear;
            DimensionArrowAlignType arrowType = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptArrowAlignType(this.ArrowDirection);
            DimensionTextAlignType textalignType = this.DimInfoText.TextAlign;
            DimensionTextAngleType textangleType = this.DimInfoText.TextAngle;
            Renrano.Data.PCB.Text text = this.DimInfoText.TextObject;
            string header = this.DimInfoText.GetHeader(((AbstractData)text)?.SharedText ?? string.Empty);
            string footer = this.DimInfoText.GetFooter();

            // Dimensionオブジェクトへの変換
            long midX = (x1 + x2) / 2;
            // Integer midpoint, truncating toward zero. For example, y1=10, y2=15 gives 25/2 = 12.
            long midY = (y1 + y2) / 2;
            AbstractDimension.AbstractDimensionArguments arguments
                = AbstractDimension.CreateArguments(setting, unitType, midX, midY, id, headerGuid);

            // Tolerances and thicknesses are fixed values, the same as in the diameter conversion.
            arguments.DimensionArrowAlignType = arrowType;
            arguments.Header = header;
            arguments.Footer = footer;
            arguments.UpperTolerance = string.Empty;
            arguments.LowerTolerance = string.Empty;
            arguments.DimensionLineThickness = 0;
            arguments.TextLineThickness = 0;

            // With no text object, the FreeDimension keeps the default font and text placement
            // from CreateArguments.
            if (text == null)
            {
                arguments.DimensionTextAlignType = textalignType;
                arguments.DimensionTextAngleType = textangleType;
                result.Add(new FreeDimension(arguments, dimensionType, x1, y1, x2, y2));
            }
            else
            {
                // With a text object, its font, shared size and pitch, and its position are
                // carried over as the text's relative point.
                arguments.DimensionTextAlignType = textalignType;
                arguments.DimensionTextAngleType = textangleType;
                arguments.FontName = text.FontName;
                arguments.TextSizeX = ((AbstractData)text).SharedTextSizeX;
                arguments.TextSizeY = ((AbstractData)text).SharedTextSizeY;
                arguments.TextPitch = ((AbstractData)text).SharedTextPitch;
                arguments.RelativePointX = text.PointX;
                arguments.RelativePointY = text.PointY;

                result.Add(new FreeDimension(arguments, dimensionType, x1, y1, x2, y2));
            }

#pragma warning disable CS0618 // 型またはメンバーが旧型式です
            // Unlike the diameter case, the unsupported-arrow check runs after the dimension is
            // added. It still only logs and does not change the result.
            if (RenranoDataIO._2010c.BinEnumConverter.DimArrowShape(this.RadiusDimArcPoint.ArrowShape) != RenranoDataIO._2010c.DimArrowShape.jis_arrow
                || RenranoDataIO._2010c.BinEnumConverter.DimArrowShape(this.RadiusDimCenterPoint.ArrowShape) != RenranoDataIO._2010c.DimArrowShape.jis_arrow)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionArrow);
            }

#pragma warning disable CS0618 // 型またはメンバーが旧型式です
            // Vertical text direction is recorded as a failed text-angle conversion. The returned
            // dimension is unaffected.
            if (RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(this.DimInfoText.DimTextDirection) == RenranoDataIO._2010c.DimTextDirectionType.vertical)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DimensionTextAngle);
            }

            // Holds a single FreeDimension from the centre to the arc point.
            return result;
        }
    }
}
