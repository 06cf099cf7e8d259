/*
 * Holds a leader dimension with its text, read from parsed records and turned into one ArrowText
 * object for the PCB data model. SetDatas lets DimTextData read the text-related children first,
 * then maps the leader's own tags. The arrow direction and leader type are decoded to strings,
 * DSDI runs through its registered command to build the nested DimArrowInfoData, and DSPA and DSPB
 * give the start and end points. ToObjects later merges the arrow's reported position, the leader
 * end point, the stored arrow direction and either the shared text settings or the plain text
 * string into the arguments of that ArrowText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Utility.Calc;
using Renrano.Type;
using Env = Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 引出し寸法線＋文字情報
    /// </summary>
    [DataContract(Name = "DimLeaderTextData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class DimLeaderTextData : DimTextData
    {
        /// <summary>
        /// 
        /// </summary>
        public DimLeaderTextData() : base()
        {
            // All three nested objects start non-null, so ToObjects can read DimArrow and the end
            // point even when SetDatas never set them.
            _dimLeaderTextEndPoint = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(DimLeaderTextEndPoint), this);
            _dimLeaderTextStartPoint = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(DimLeaderTextStartPoint), this);
            _dimArrow = new DimArrowInfoData();
            this.OnAfterPropertyChanged(nameof(DimArrow), this);
        }

        #region FREEARC.QZD.Reader.Data Reflection Properties

        DimArrowInfoData _dimArrow;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public DimArrowInfoData DimArrow
        {
            get { return _dimArrow; }
            set
            {
                if (_dimArrow == null || !_dimArrow.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DimArrow), this);
                    _dimArrow = value;
                    this.OnAfterPropertyChanged(nameof(DimArrow), this);
                }
            }
        }
        string _dimLeaderType;

        /// <summary>
        /// 矢印の形状
        /// </summary>
        [DataMember]
        public string DimLeaderType
        {
            get { return _dimLeaderType; }
            set
            {
                if (_dimLeaderType == null || !_dimLeaderType.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DimLeaderType), this);
                    _dimLeaderType = value;
                    this.OnAfterPropertyChanged(nameof(DimLeaderType), this);
                }
            }
        }
        string _arrowDirection;

        /// <summary>
        /// 矢印の方向
        /// </summary>
        [DataMember]
        public string ArrowDirection
        {
            get { return _arrowDirection; }
            set
            {
                if (_arrowDirection == null || !_arrowDirection.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ArrowDirection), this);
                    _arrowDirection = value;
                    this.OnAfterPropertyChanged(nameof(ArrowDirection), this);
                }
            }
        }
        PointVertexData _dimLeaderTextStartPoint;

        /// <summary>
        /// 始点座標
        /// </summary>
        [DataMember]
        public PointVertexData DimLeaderTextStartPoint
        {
            get { return _dimLeaderTextStartPoint; }
            set
            {
                if (_dimLeaderTextStartPoint == null || !_dimLeaderTextStartPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DimLeaderTextStartPoint), this);
                    _dimLeaderTextStartPoint = value;
                    this.OnAfterPropertyChanged(nameof(DimLeaderTextStartPoint), this);
                }
            }
        }
        PointVertexData _dimLeaderTextEndPoint;

        /// <summary>
        /// 終点座標
        /// </summary>
        [DataMember]
        public PointVertexData DimLeaderTextEndPoint
        {
            get { return _dimLeaderTextEndPoint; }
            set
            {
                if (_dimLeaderTextEndPoint == null || !_dimLeaderTextEndPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DimLeaderTextEndPoint), this);
                    _dimLeaderTextEndPoint = value;
                    this.OnAfterPropertyChanged(nameof(DimLeaderTextEndPoint), this);
                }
            }
        }

        #endregion FREEARC.QZD.Reader.Data Reflection Properties

        #region Functions
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual DimLeaderTextData Clone() => (DimLeaderTextData)this.MemberwiseClone();
        #endregion Functions
        #region ConvertMethods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        public new void SetDatas(ParsecData data)
        {
            // DimTextData's reader runs first and before the null check, so a record with no
            // children still reaches it, and this method then reports that record with an empty
            // context.
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    var type = d.GetTypeName();
                    // Tags in _baseSetTypes are skipped as the base reader's; every other tag must
                    // match one of the branches below or it is reported.
                    if (type != data.GetTypeName() && !_baseSetTypes.Contains(type))
                    {
                        if (String.Equals(type, "DSHP"))
                        {
                            // The direction is decoded from the second sub-record and kept as a
                            // string; ToObjects later hands this same string to
                            // ConvBinToCeptArrowAlignType.
                            var data2 = RenranoDataIO._2010c.BinEnumConverter.ArrowDirection(d.Propertys[1].Data);
                            this.ArrowDirection = data2.ToString();
                        }
                        else if (String.Equals(type, "DSDI"))
                        {
                            // DSDI is dispatched through the command registered under its own tag,
                            // with the parent type as context. The result is used only if it is a
                            // DimArrowInfoData, a type that DimAssistArrowData also satisfies, and
                            // it then replaces the default arrow.
                            var data2 = ParsecData.Commands[type].Excecute(d, data.GetTypeName()) as DimArrowInfoData;
                            if (data2 != null)
                                this.DimArrow = data2;
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        else if (String.Equals(type, "DSDT"))
                        {
                            // DSDT is decoded the same way from its second sub-record, so it too
                            // needs at least two sub-records.
                            var data2 = RenranoDataIO._2010c.BinEnumConverter.DimLeaderType(d.Propertys[1].Data);
                            this.DimLeaderType = data2.ToString();
                        }
                        else if (String.Equals(type, "DSPA"))
                        {
                            var irt = d.ToConvertData(data.GetTypeName());
                            foreach (var i in irt)
                            {
                                if (i is PointVertexData)
                                {
                                    // A point in DSPA becomes the start point; if several points
                                    // come out, only the last one is kept.
                                    this.DimLeaderTextStartPoint = i as PointVertexData;
                                }
                                else
                                {
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                }
                            }
                        }
                        else if (String.Equals(type, "DSPB"))
                        {
                            var irt = d.ToConvertData(data.GetTypeName());

                            foreach (var i in irt)
                            {
                                if (i is PointVertexData)
                                {
                                    // DSPB fills the end point the same way; this end point is the
                                    // position ToObjects uses for the dimension.
                                    this.DimLeaderTextEndPoint = i as PointVertexData;
                                }
                                else
                                {
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                }
                            }
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override List<Renrano.Data.PCB.AbstractData> ToObjects()
        {
            // The list always ends with exactly one ArrowText, whichever branch below builds it.
            var data = new List<Data.PCB.AbstractData>();
            // Mode settings for free-dimension creation seed the arguments; the assignments that
            // follow overwrite whatever CreateArguments put in those fields.
            var mset = Env.EnvDatas.PCBEnviroment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_FREEDIMENSION);
            // Zero is passed as the arrow count to CreateArguments, together with the style string
            // below.
            var arrowCount = 0;
            {
                var style = "%p";

                // PointX and PointY are virtual, so when DimArrow holds a DimAssistArrowData the
                // arrow is placed at the assist point rather than the arrow tip.
                var arrow_x = this.DimArrow.PointX;
                var arrow_y = this.DimArrow.PointY;
                var lend_x = this.DimLeaderTextEndPoint.PointX;
                var lend_y = this.DimLeaderTextEndPoint.PointY;
                // The leader end point is given as the dimension position, with UnitType.mm as the
                // unit.
                var flexible_args = Data.PCB.AbstractDimension.CreateArguments(mset, Type.UnitType.mm, lend_x, lend_y, arrowCount, style);
                //カスケードスタイルの名前は空白文字 あえて空にする
                flexible_args.Header = String.Empty;
                flexible_args.Footer = String.Empty;

                // Both tolerances are cleared, so no tolerance text is carried into the ArrowText.
                flexible_args.UpperTolerance = string.Empty;
                flexible_args.LowerTolerance = string.Empty;

                // Text angle and alignment are taken from the values DimTextData holds.
                flexible_args.DimensionTextAngleType = this.TextAngle;
                flexible_args.DimensionTextAlignType = this.TextAlign;

                // ArrowDirection is the string SetDatas stored from DSHP; when no DSHP child was
                // read it is still null when passed here.
                flexible_args.DimensionArrowAlignType = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptArrowAlignType(this.ArrowDirection);

                // Both line thicknesses are fixed at zero whatever the source data held.
                flexible_args.DimensionLineThickness = (long)0;
                flexible_args.TextLineThickness = (long)0;
                var text = this.TextObject;
                // The DimLeader2ArrowText entry is registered with FailedMessageList on every
                // call, before either branch runs.
                DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(DesignConverter.Utility.FailedMessageList.FailedType.DimLeader2ArrowText);
                // Without a shared text object, the ArrowText keeps the font settings from the
                // mode arguments and takes its string from DimTextString, or an empty string when
                // that is null.
                if (text == null)
                {
                    string ss = string.Empty;
                    if (this.DimTextString != null)
                    {
                        ss = this.DimTextString.GetTextString();
                    }
                    data.Add(new Data.PCB.ArrowText(flexible_args, arrow_x, arrow_y, ss));
                }
                else
                {
                    // With a text object, its shared font name, sizes, pitch and text replace the
                    // defaults before the ArrowText is built.
                    flexible_args.FontName = text.SharedFontName;
                    flexible_args.TextSizeX = text.SharedTextSizeX;
                    flexible_args.TextSizeY = text.SharedTextSizeY;
                    flexible_args.TextPitch = text.SharedTextPitch;
                    data.Add(new Data.PCB.ArrowText(flexible_args, arrow_x, arrow_y, text.SharedText));
                }
            }

            return data;
        }
        #endregion ConvertMethods
    }
}
