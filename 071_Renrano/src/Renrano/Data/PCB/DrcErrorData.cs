using Renrano.Data.Interface.RuleCheck;
using Renrano.Utility.Collection;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;
using System.Linq;
using System.Diagnostics;
using ProtoBuf;


namespace Renrano.Data.PCB
{
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [ProtoContract]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContractAttribute(Name="DrcErrorData", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    public class DrcErrorData : AbstractErrorData, IRuleCheckErrorDataForAdding, IPcbRuleCheckGetableErrorDataProperty, IRuleCheckGetableErrorDataProperty
    {		

        public override string StrComment
		{
            get
            {
				return Comment;
            }
            set
            {
                Comment = value;
            }
        }

        public override string StrApprover
        {
            get
            {
                return Approver;
            }
            set
            {
                Approver = value;
            }
        }

        public override bool IsSame(IRuleCheckErrorDataForAdding other)
        {
            var  drcOther = other as DrcErrorData;

            if (drcOther == null)
            {
                return false;
            }

            if (drcOther.DRCCheckType != this.DRCCheckType)
			{
                return false;
			}

            if ((this.Layers.Except(drcOther.Layers)).ToList().Count > 0)
            {
                return false;
            }

            if (drcOther.Target1 != this.Target1 || drcOther.Target2 != this.Target2)
            {
                if (drcOther.Target1 != this.Target2 || drcOther.Target2 != this.Target1)
                {
                    return false;
                }
            }

            if (drcOther.DRCCheckType.ToStringOrEmpty().EqualsAny(Type.DRCCheckType.UnCheckedDirectionLibrary.ToStringOrEmpty(), Type.DRCCheckType.UnCheckedDirectionNet.ToStringOrEmpty(), Type.DRCCheckType.UnCheckedDirectionOther.ToStringOrEmpty()))
            {
                if (drcOther.MeasuredValue != MeasuredValue || drcOther.SettingValueFrom != SettingValueFrom)
				{
                    return false;
				}
            }
            else
            {
                if ((drcOther.ErrorPoints.Except(this.ErrorPoints).ToList().Count > 0))
                {
                    return false;
                }
            }

            return true;
        }

        public override RuleCheckPanelRowType GetRuleCheckPanelRowType() => RuleCheckPanelRowType.PCB_DRC;

        public DrcErrorData(DrcErrorConfig config)
        {
            this.IsVisible = true;
            this.IsPast = false;
            this.ErrorType = config.GetErrorType().ToString();
            this.Index = config.GetIndex();
            this.DRCCheckType = config.GetCheckType();
            this.Target1 = config.GetTarget1();
            this.Target2 = config.GetTarget2();
            this.MeasuredValue = config.GetMeasuredValue();
            this.SettingValueFrom = config.GetSettingValueFrom();
            this.SettingValueTo = config.GetSettingValueTo();
            this.SettingName = config.GetSettingName();
            this.ExtraInfo = config.GetExtraInfo();
            this.StatusType = ApprovedStatusType.Unsupported.ToString();
            this.Comment = string.Empty;
            this.Approver = string.Empty;
            this.Layers = new RaiseEventList<int>();
            if (config.GetLayers() != null)
            {
                this.Layers.AddRange(config.GetLayers());
            }
            this.ErrorPoints = new List<PointL>();
            if (config.GetPoints() != null)
            {
                this.ErrorPoints.AddRange(config.GetPoints());
            }
        }

        public DrcErrorData(string errorType, int index, DRCCheckType checktype, IEnumerable<int> layers, string target1, string target2, long? measuredvalue, long? settingvaluefrom, long? settingvalueto, string settingName, string statustype, string comment, string approver, string ectrainfo, IEnumerable<PointL> points, bool ispast, DateTime error_date, bool isvisble)
        {
            this.IsVisible = isvisble;
            this.IsPast = ispast;
            this.ErrorType = errorType;
            this.Index = index;
            this.DRCCheckType = checktype;
            this.Target1 = target1.ToStringOrEmpty();
            this.Target2 = target2.ToStringOrEmpty();
            this.MeasuredValue = measuredvalue;
            this.SettingValueFrom = settingvaluefrom;
            this.SettingValueTo = settingvalueto;
            this.SettingName = settingName;
            this.StatusType = statustype;
            this.Comment = comment;
            this.Approver = approver;
            this.ErrorDate = error_date;
            this.ExtraInfo = ectrainfo;
            this.Layers = new RaiseEventList<int>();
            this.Layers.AddRange(layers);
            this.ErrorPoints = new List<PointL>();
            this.ErrorPoints.AddRange(points);
        }

		private List<PointL> errorpointsField;

		private string checkTypeField;

		private RaiseEventList<int> layersField;

		private string target1Field;

		private string target2Field;

		private Nullable<long> measuredValueField;

		private Nullable<long> settingValueFromField;

		private Nullable<long> settingValueToField;

		private string statusTypeField;

		private string commentField;

		private string settingNameField;

		private string approverField;

		private string extraInfoField;

        [XmlElementAttribute("ErrorPoints")]
        [DataMember]
        public List<PointL> ErrorPoints
        {
            get
            {
                if ((this.errorpointsField == null))
                {
                    this.errorpointsField = new List<PointL>();
                    OnAfterPropertyChanged("errorpointsField", this);
                }
                return this.errorpointsField;
            }
            set
            {
                if (this.errorpointsField == null || !(this.errorpointsField.Equals(value)))
                {
                    OnBeforePropertyChanged("ErrorPoints", this);
                    this.errorpointsField = value;
                    OnAfterPropertyChanged("ErrorPoints", this);
                }
            }
        }
        
		[XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public DRCCheckType DRCCheckType
        {
            get
            {
                return CheckType.ToDRCCheckType();
            }
            set
            {
                CheckType = value.ToString();
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override ApprovedStatusType SharedPcbApprovedStatusType
        {
            get
            {
                return StatusType.ToApprovedStatusType();
            }
            set
            {
                var val = value.ToString();
                if (val == StatusType) return;
                StatusType = val;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public override Utility.Const.Resources.DrawingImages SharedCheckIcon
        {
            get
            {
                switch (DRCCheckType.ToBitType())
                {
                    case Type.DRCCheckType.BitType.ConnectInnervia:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_06_Highdensity_blindvia;
                    case Type.DRCCheckType.BitType.ConnectStackedvia:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_07_Highdensity_viaonvia;
                    case Type.DRCCheckType.BitType.Clearance:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_08_Short;
                    case Type.DRCCheckType.BitType.LibraryConflict:
                    case Type.DRCCheckType.BitType.PadPadConflict:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_09_Cpnoccupied;
                    case Type.DRCCheckType.BitType.PortUnconnected:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_10_Portunconnected;
                    case Type.DRCCheckType.BitType.Unconnected:
                    case Type.DRCCheckType.BitType.UnConnectedNet:
                    case Type.DRCCheckType.BitType.UnConnectedNotNet:
                    case Type.DRCCheckType.BitType.UnConnectedRoute:
                    case Type.DRCCheckType.BitType.UnConnectedViaWire:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_11_Unconnected;
                    case Type.DRCCheckType.BitType.InvalidLayerComponent:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_12_Ineffectlayer;
                    case Type.DRCCheckType.BitType.InvalidLayerCopperPour:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_13_Ineffectflood;
                    case Type.DRCCheckType.BitType.InvalidLayerNetRule:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_14_Ineffectnet;
                    case Type.DRCCheckType.BitType.InvalidLayerRouteRule:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_15_Ineffectroute;
                    case Type.DRCCheckType.BitType.InvalidLayerViaRule:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_16_Ineffectvia;
                    case Type.DRCCheckType.BitType.MinimumArc:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_17_Minarc;
                    case Type.DRCCheckType.BitType.MinimumWireWidth:
                    case Type.DRCCheckType.BitType.MinimumTrace:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_18_Minwidth;
                    case Type.DRCCheckType.BitType.UnCheckedDirectionLibrary:
                    case Type.DRCCheckType.BitType.UnCheckedDirectionNet:
                    case Type.DRCCheckType.BitType.UnCheckedDirectionOther:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_19_Patternworkflow;
                    case Type.DRCCheckType.BitType.ErrorOutOfTheBoardArea:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_20_Boardoutline;
                    case Type.DRCCheckType.BitType.PadLower:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_21_Padlow;
                    case Type.DRCCheckType.BitType.PadLowerEqualTo:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_22_Padequallow;
                    case Type.DRCCheckType.BitType.SurfaceMaterialAcuteAngle:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_23_Smacuteangle;
                    case Type.DRCCheckType.BitType.MaterialConstant:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_24_Smconstant;
                    case Type.DRCCheckType.BitType.SurfaceMaterialCross:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_25_Smcross;
                    case Type.DRCCheckType.BitType.SurfaceMaterialPadding:
                    case Type.DRCCheckType.BitType.SurfaceMaterialPaddingRange:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_26_Smexcess;
                    case Type.DRCCheckType.BitType.SMLOverlap:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_27_Smoverlap;
                    case Type.DRCCheckType.BitType.ARIIncorrectly:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_28_Ariincorrectly;
                    case Type.DRCCheckType.BitType.ViaIsInPadHole:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_29_ViaAndPadHoleOverlap;
                    case Type.DRCCheckType.BitType.ViaIsInCopperPourHole:
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_Pcb_Check_16x16_30_ViaIsInCopperPourHole;
                    default:
                        Utility.Debug.Setting.Break();
                        return Utility.Const.Resources.DrawingImages.icon_RuleCheck_PCB_check_16x16_08_Short;
                };
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public override Utility.Const.Resources.DrawingImages SharedDrawIcon
        {
            get
            {
                switch (DRCCheckType.ToBitType())
                {
                    case Type.DRCCheckType.BitType.ConnectInnervia:
                        return Utility.Const.Resources.DrawingImages.icon_highdensity_blindvia;
                    case Type.DRCCheckType.BitType.ConnectStackedvia:
                        return Utility.Const.Resources.DrawingImages.icon_highdensity_viaonvia;
                    case Type.DRCCheckType.BitType.Clearance:
                        return Utility.Const.Resources.DrawingImages.icon_short;
                    case Type.DRCCheckType.BitType.LibraryConflict:
                    case Type.DRCCheckType.BitType.PadPadConflict:
                        return Utility.Const.Resources.DrawingImages.icon_cpnoccupied;
                    case Type.DRCCheckType.BitType.PortUnconnected:
                        return Utility.Const.Resources.DrawingImages.icon_portunconnected;
                    case Type.DRCCheckType.BitType.Unconnected:
                    case Type.DRCCheckType.BitType.UnConnectedNet:
                    case Type.DRCCheckType.BitType.UnConnectedNotNet:
                    case Type.DRCCheckType.BitType.UnConnectedRoute:
                    case Type.DRCCheckType.BitType.UnConnectedViaWire:
                        return Utility.Const.Resources.DrawingImages.icon_unconnected;
                    case Type.DRCCheckType.BitType.InvalidLayerComponent:
                        return Utility.Const.Resources.DrawingImages.icon_ineffectlayer;
                    case Type.DRCCheckType.BitType.InvalidLayerCopperPour:
                        return Utility.Const.Resources.DrawingImages.icon_ineffectflood;
                    case Type.DRCCheckType.BitType.InvalidLayerNetRule:
                        return Utility.Const.Resources.DrawingImages.icon_ineffectnet;
                    case Type.DRCCheckType.BitType.InvalidLayerRouteRule:
                        return Utility.Const.Resources.DrawingImages.icon_ineffectroute;
                    case Type.DRCCheckType.BitType.InvalidLayerViaRule:
                        return Utility.Const.Resources.DrawingImages.icon_ineffectvia;
                    case Type.DRCCheckType.BitType.MinimumArc:
                        return Utility.Const.Resources.DrawingImages.icon_minarc;
                    case Type.DRCCheckType.BitType.MinimumWireWidth:
                    case Type.DRCCheckType.BitType.MinimumTrace:
                        return Utility.Const.Resources.DrawingImages.icon_minwidth;
                    case Type.DRCCheckType.BitType.UnCheckedDirectionLibrary:
                    case Type.DRCCheckType.BitType.UnCheckedDirectionNet:
                    case Type.DRCCheckType.BitType.UnCheckedDirectionOther:
                        return Utility.Const.Resources.DrawingImages.icon_patternworkflow;
                    case Type.DRCCheckType.BitType.ErrorOutOfTheBoardArea:
                        return Utility.Const.Resources.DrawingImages.icon_boardoutline;
                    case Type.DRCCheckType.BitType.PadLower:
                        return Utility.Const.Resources.DrawingImages.icon_padlow;
                    case Type.DRCCheckType.BitType.PadLowerEqualTo:
                        return Utility.Const.Resources.DrawingImages.icon_padequallow;
                    case Type.DRCCheckType.BitType.SurfaceMaterialAcuteAngle:
                        return Utility.Const.Resources.DrawingImages.icon_smacuteangle;
                    case Type.DRCCheckType.BitType.MaterialConstant:
                        return Utility.Const.Resources.DrawingImages.icon_smconstant;
                    case Type.DRCCheckType.BitType.SurfaceMaterialCross:
                        return Utility.Const.Resources.DrawingImages.icon_smcross;
                    case Type.DRCCheckType.BitType.SurfaceMaterialPadding:
                    case Type.DRCCheckType.BitType.SurfaceMaterialPaddingRange:
                        return Utility.Const.Resources.DrawingImages.icon_smexcess;
                    case Type.DRCCheckType.BitType.SMLOverlap:
                        return Utility.Const.Resources.DrawingImages.icon_smoverlap;
                    case Type.DRCCheckType.BitType.ARIIncorrectly:
                        return Utility.Const.Resources.DrawingImages.icon_ariincorrectly;
                    case Type.DRCCheckType.BitType.ViaIsInPadHole:
                        return Utility.Const.Resources.DrawingImages.icon_highdensity_padholecoincide;
                    case Type.DRCCheckType.BitType.ViaIsInCopperPourHole:
                        return Utility.Const.Resources.DrawingImages.icon_Check_highdensity_copperpourholecoincide;
                    default:
                        Utility.Debug.Setting.Break();
                        return Utility.Const.Resources.DrawingImages.icon_short;
                };
            }
		}

        /// <summary>
        /// エラー内の全ての座標を移動する。
        /// </summary>
        public void Move(long moveX, long moveY)
        {
            for (int i = 0; i < this.ErrorPoints.Count; i++)
            {
                PointL point = this.ErrorPoints[i];
                point.X += moveX;
                point.Y += moveY;
                this.ErrorPoints[i] = point;
            }
        }

        public override AbstractErrorData Clone()
        {
            return new DrcErrorData(ErrorType, Index, DRCCheckType, Layers, Target1, Target2, MeasuredValue, SettingValueFrom, SettingValueTo, SettingName, StatusType, Comment, Approver, ExtraInfo, ErrorPoints, IsPast, ErrorDate, IsVisible)
            {
                BelongDataCore = BelongDataCore
            };
        }

        public DrcErrorData()
        {
        }

        [DataMember]
        public string CheckType
        {
            get
            {
                return this.checkTypeField;
            }
            set
            {
                if (this.checkTypeField == null || !(this.checkTypeField.Equals( value)))
                {
                    OnBeforePropertyChanged("CheckType", this);
                    this.checkTypeField = value;
                    OnAfterPropertyChanged("CheckType", this);
                }
            }
        }
        
        [XmlElementAttribute("Layers")]
        [DataMember]
        public RaiseEventList<int> Layers
        {
            get
            {
                if ((this.layersField == null))
                {
                    this.layersField = new RaiseEventList<int>();
                    OnAfterPropertyChanged("layersField", this);
                }
                return this.layersField;
            }
            set
            {
                if (this.layersField == null || !(this.layersField.Equals( value)))
                {
                    OnBeforePropertyChanged("Layers", this);
                    this.layersField = value;
                    OnAfterPropertyChanged("Layers", this);
                }
            }
        }
        
        [DataMember]
        public string Target1
        {
            get
            {
                return this.target1Field;
            }
            set
            {
                if (this.target1Field == null || !(this.target1Field.Equals( value)))
                {
                    OnBeforePropertyChanged("Target1", this);
                    this.target1Field = value;
                    OnAfterPropertyChanged("Target1", this);
                }
            }
        }
        
        [DataMember]
        public string Target2
        {
            get
            {
                return this.target2Field;
            }
            set
            {
                if (this.target2Field == null || !(this.target2Field.Equals( value)))
                {
                    OnBeforePropertyChanged("Target2", this);
                    this.target2Field = value;
                    OnAfterPropertyChanged("Target2", this);
                }
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        [DataMember]
        public Nullable<long> MeasuredValue
        {
            get
            {
                return this.measuredValueField;
            }
            set
            {
                if (this.measuredValueField.HasValue == false || !(this.measuredValueField.Equals( value)))
                {
                    OnBeforePropertyChanged("MeasuredValue", this);
                    this.measuredValueField = value;
                    OnAfterPropertyChanged("MeasuredValue", this);
                }
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        [DataMember]
        public Nullable<long> SettingValueFrom
        {
            get
            {
                return this.settingValueFromField;
            }
            set
            {
                if (this.settingValueFromField.HasValue == false || !(this.settingValueFromField.Equals( value)))
                {
                    OnBeforePropertyChanged("SettingValueFrom", this);
                    this.settingValueFromField = value;
                    OnAfterPropertyChanged("SettingValueFrom", this);
                }
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        [DataMember]
        public Nullable<long> SettingValueTo
        {
            get
            {
                return this.settingValueToField;
            }
            set
            {
                if (this.settingValueToField.HasValue == false || !(this.settingValueToField.Equals( value)))
                {
                    OnBeforePropertyChanged("SettingValueTo", this);
                    this.settingValueToField = value;
                    OnAfterPropertyChanged("SettingValueTo", this);
                }
            }
        }
        
        [DataMember]
        public string StatusType
        {
            get
            {
                return this.statusTypeField;
            }
            set
            {
                if (this.statusTypeField == null || !(this.statusTypeField.Equals( value)))
                {
                    OnBeforePropertyChanged("StatusType", this);
                    this.statusTypeField = value;
                    OnAfterPropertyChanged("StatusType", this);
                }
            }
        }
        
        [DataMember]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                if (this.commentField == null || !(this.commentField.Equals( value)))
                {
                    OnBeforePropertyChanged("Comment", this);
                    this.commentField = value;
                    OnAfterPropertyChanged("Comment", this);
                }
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        [DataMember]
        public string SettingName
        {
            get
            {
                return this.settingNameField;
            }
            set
            {
                if (this.settingNameField == null || !(this.settingNameField.Equals( value)))
                {
                    OnBeforePropertyChanged("SettingName", this);
                    this.settingNameField = value;
                    OnAfterPropertyChanged("SettingName", this);
                }
            }
        }
        
        [DataMember]
        public string Approver
        {
            get
            {
                return this.approverField;
            }
            set
            {
                if (this.approverField == null || !(this.approverField.Equals( value)))
                {
                    OnBeforePropertyChanged("Approver", this);
                    this.approverField = value;
                    OnAfterPropertyChanged("Approver", this);
                }
            }
        }
        
        [DataMember]
        public string ExtraInfo
        {
            get
            {
                return this.extraInfoField;
            }
            set
            {
                if (this.extraInfoField == null || !(this.extraInfoField.Equals( value)))
                {
                    OnBeforePropertyChanged("ExtraInfo", this);
                    this.extraInfoField = value;
                    OnAfterPropertyChanged("ExtraInfo", this);
                }
            }
        }
    }
}
