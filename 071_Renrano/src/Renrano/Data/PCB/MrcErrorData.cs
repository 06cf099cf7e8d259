using MessagePack;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Collection;
using static Renrano.Utility.Const.Resources;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    [Serializable()]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "MrcErrorData", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class MrcErrorData : AbstractErrorData, IRuleCheckErrorDataForAdding, IPcbRuleCheckGetableErrorDataProperty
    {
        private List<PointL> errorpointsField;
        private string checkTypeField;
        private RaiseEventList<int> layersField;
        private string target1Field;
        private string target2Field;
        private long? measuredValueField;
        private long? settingValueFromField;
        private long? settingValueToField;
        private string settingValueAngleField;
        private string statusTypeField;
        private string commentField;
        private string settingNameField;
        private string approverField;

        #region interface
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
            MrcErrorData opt = other as MrcErrorData;

            if (opt == null)
            {
                return false;
            }

            // チェック種別が異なる場合
            if (opt.MRCCheckType != this.MRCCheckType)
            {
                return false;
            }

            // エラーレイヤーが異なる場合
            if (opt.Layers.Except(this.Layers).ToList().Count > 0)
            {
                return false;
            }

            // ターゲットが異なる場合
            if (!((opt.Target1 == this.Target1 && opt.Target2 == this.Target2) ||
                (opt.Target1 == this.Target2 && opt.Target2 == this.Target1)))
            {
                return false;
            }
             
            // 発生場所が異なる場合
            if (opt.ErrorPoints.Except(this.ErrorPoints).ToList().Count > 0)
            {
                return false;
            }

            return true;
        }

        public override RuleCheckPanelRowType GetRuleCheckPanelRowType()
        {
            return RuleCheckPanelRowType.PCB_MRC;
        }

        #endregion

        public MrcErrorData()
        {
        }

        public MrcErrorData(MrcErrorConfig config)
        {
            this.IsVisible = true;
            this.IsPast = false;
            this.ErrorType = config.GetErrorType().ToString();
            this.Index = config.GetIndex();
            this.MRCCheckType = config.GetCheckType();
            this.Target1 = config.GetTarget1();
            this.Target2 = config.GetTarget2();
            this.MeasuredValue = config.GetMeasuredValue();
            this.SettingValueFrom = config.GetSettingValueFrom();
            this.SettingValueTo = config.GetSettingValueTo();
            this.SettingName = config.GetSettingName();
            this.SettingValueAngle = config.GetSettingValueAngle();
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

        public MrcErrorData(string errorType, int index,
            MRCCheckType checktype, IEnumerable<int> layers,
            string target1, string target2,
            long? measuredvalue,
            long? settingvaluefrom, long? settingvalueto,
            string settingName, string settingvalueangle,
            string statustype, string comment, string approver,
            IEnumerable<PointL> points, bool ispast, DateTime error_date, bool isvisible)
        {
            this.IsVisible = isvisible;
            this.IsPast = ispast;
            this.ErrorType = errorType;
            this.Index = index;
            this.MRCCheckType = checktype;
            this.Target1 = target1.ToStringOrEmpty();
            this.Target2 = target2.ToStringOrEmpty();
            this.MeasuredValue = measuredvalue;
            this.SettingValueFrom = settingvaluefrom;
            this.SettingValueTo = settingvalueto;
            this.SettingName = settingName;
            this.SettingValueAngle = settingvalueangle;
            this.StatusType = statustype;
            this.Comment = comment;
            this.Approver = approver;
            this.ErrorDate = error_date;

            this.Layers = new RaiseEventList<int>();
            this.Layers.AddRange(layers);

            this.ErrorPoints = new List<PointL>();
            this.ErrorPoints.AddRange(points);
        }

        [XmlElement("ErrorPoints")]
        [DataMember]
        public List<PointL> ErrorPoints
        {
            get
            {
                if (errorpointsField == null)
                {
                    errorpointsField = new List<PointL>();
                    OnAfterPropertyChanged("errorpointsField", this);
                }

                return this.errorpointsField;
            }
            set
            {
                if (this.errorpointsField == null || !this.errorpointsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ErrorPoints", this);
                    this.errorpointsField = value;
                    OnAfterPropertyChanged("ErrorPoints", this);
                }
            }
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
                if ((this.checkTypeField == null || !this.checkTypeField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("CheckType", this);
                    this.checkTypeField = value;
                    OnAfterPropertyChanged("CheckType", this);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public MRCCheckType MRCCheckType
        {
            get { return CheckType.ToMRCCheckType(); }
            set { this.CheckType = value.ToString(); }
        }

        [XmlElement("Layers")]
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
                if ((this.layersField == null || !this.layersField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("Layers", this);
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
                if ((this.target1Field == null || !this.target1Field.Equals(value)))
                {
                    this.OnBeforePropertyChanged("Target1", this);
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
                if ((this.target2Field == null || !this.target2Field.Equals(value)))
                {
                    this.OnBeforePropertyChanged("Target2", this);
                    this.target2Field = value;
                    OnAfterPropertyChanged("Target2", this);
                }
            }
        }

        [XmlElement(IsNullable = true)]
        [DataMember]
        public long? MeasuredValue
        {
            get
            {
                return this.measuredValueField;
            }
            set
            {
                if ((!this.measuredValueField.HasValue || !this.measuredValueField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("MeasuredValue", this);
                    this.measuredValueField = value;
                    OnAfterPropertyChanged("MeasuredValue", this);
                }
            }
        }

        [XmlElement(IsNullable = true)]
        [DataMember]
        public long? SettingValueFrom
        {
            get
            {
                return this.settingValueFromField;
            }
            set
            {
                if ((!this.settingValueFromField.HasValue || !this.settingValueFromField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SettingValueFrom", this);
                    this.settingValueFromField = value;
                    OnAfterPropertyChanged("SettingValueFrom", this);
                }
            }
        }

        [XmlElement(IsNullable = true)]
        [DataMember]
        public long? SettingValueTo
        {
            get
            {
                return this.settingValueToField;
            }
            set
            {
                if ((!this.settingValueToField.HasValue || !this.settingValueToField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SettingValueTo", this);
                    this.settingValueToField = value;
                    OnAfterPropertyChanged("SettingValueTo", this);
                }
            }
        }

        [DataMember]
        public string SettingValueAngle
        {
            get
            {
                return this.settingValueAngleField;
            }
            set
            {
                if ((this.settingValueAngleField == null || !this.settingValueAngleField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SettingValueAngle", this);
                    this.settingValueAngleField = value;
                    OnAfterPropertyChanged("SettingValueAngle", this);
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
                if ((this.statusTypeField == null || !this.statusTypeField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("StatusType", this);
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
                if ((this.commentField == null || !this.commentField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("Comment", this);
                    this.commentField = value;
                    OnAfterPropertyChanged("Comment", this);
                }
            }
        }

        [XmlElement(IsNullable = true)]
        [DataMember]
        public string SettingName
        {
            get
            {
                return this.settingNameField;
            }
            set
            {
                if ((this.settingNameField == null || !this.settingNameField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SettingName", this);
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
                if (this.approverField == null || !this.approverField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Approver", this);
                    this.approverField = value;
                    OnAfterPropertyChanged("Approver", this);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ApprovedStatusType SharedPcbApprovedStatusType
        {
            get { return StatusType.ToApprovedStatusType(); }
            set
            {
                string str = value.ToString();
                if (str == StatusType) { return; }

                StatusType = str;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public override DrawingImages SharedCheckIcon
        {
            get
            {
                switch (this.MRCCheckType.ToBitType())
                {
                    case MRCCheckType.BitType.DIFF_VIA_NET_OPPO:
                        return DrawingImages.DIFF_VIA_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_VIA_NET_SAME:
                        return DrawingImages.DIFF_VIA_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_NET_SAME:
                        return DrawingImages.DIFF_WIRE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_DRILL_NET_OPPO:
                        return DrawingImages.DIFF_DRILL_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_DRILL_NET_SAME:
                        return DrawingImages.DIFF_DRILL_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_VIA_SHAPE_NET_OPPO:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_VIA_SHAPE_NET_SAME:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_VIA_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_VIA_WIRE_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_VIA_WIRE_NET_SAME:
                        return DrawingImages.DIFF_VIA_WIRE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_VIA_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_VIA_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_VIA_NET_SAME:
                        return DrawingImages.DIFF_WIRE_VIA_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_WIRE_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_WIRE_NET_SAME:
                        return DrawingImages.DIFF_WIRE_WIRE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_DRILL_DRILL_NET_OPPO:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_OPPO_CHECK;
                    case MRCCheckType.BitType.DIFF_DRILL_DRILL_NET_SAME:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_WIRE_DRILL_NET_SAME:
                        return DrawingImages.DIFF_WIRE_NET_SAME_CHECK;
                    case MRCCheckType.BitType.DIFF_DRILL_WIRE_NET_SAME:
                        return DrawingImages.DIFF_DRILL_NET_SAME_CHECK;
                    default:
                        Setting.Break();
                        return DrawingImages.DIFF_WIRE_NET_OPPO_CHECK;
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public override DrawingImages SharedDrawIcon
        {
            get
            {
                switch (this.MRCCheckType.ToBitType())
                {
                    case MRCCheckType.BitType.DIFF_VIA_NET_OPPO:
                        return DrawingImages.DIFF_VIA_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_VIA_NET_SAME:
                        return DrawingImages.DIFF_VIA_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_NET_SAME:
                        return DrawingImages.DIFF_WIRE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_DRILL_NET_OPPO:
                        return DrawingImages.DIFF_DRILL_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_DRILL_NET_SAME:
                        return DrawingImages.DIFF_DRILL_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_VIA_SHAPE_NET_OPPO:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_VIA_SHAPE_NET_SAME:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_VIA_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_VIA_WIRE_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_VIA_WIRE_NET_SAME:
                        return DrawingImages.DIFF_VIA_WIRE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_VIA_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_VIA_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_VIA_NET_SAME:
                        return DrawingImages.DIFF_WIRE_VIA_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_WIRE_NET_OPPO:
                        return DrawingImages.DIFF_WIRE_WIRE_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_WIRE_NET_SAME:
                        return DrawingImages.DIFF_WIRE_WIRE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_DRILL_DRILL_NET_OPPO:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_OPPO_DRAW;
                    case MRCCheckType.BitType.DIFF_DRILL_DRILL_NET_SAME:
                        return DrawingImages.DIFF_VIA_SHAPE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_WIRE_DRILL_NET_SAME:
                        return DrawingImages.DIFF_WIRE_NET_SAME_DRAW;
                    case MRCCheckType.BitType.DIFF_DRILL_WIRE_NET_SAME:
                        return DrawingImages.DIFF_DRILL_NET_SAME_DRAW;
                    default:
                        Setting.Break();
                        return DrawingImages.DIFF_WIRE_NET_OPPO_DRAW;
                }
            }
        }

        public void Move(long moveX, long moveY)
        {
            for (int i = 0; i < ErrorPoints.Count; i++)
            {
                var pt = ErrorPoints[i];
                pt.X += moveX;
                pt.Y += moveY;
                ErrorPoints[i] = pt;
            }
        }

        public override AbstractErrorData Clone()
        {
            return new MrcErrorData(this.ErrorType, this.Index,
                this.MRCCheckType, this.Layers,
                this.Target1, this.Target2,
                this.MeasuredValue,
                this.SettingValueFrom, this.SettingValueTo,
                this.SettingName, this.SettingValueAngle,
                this.StatusType, this.Comment, this.Approver,
                this.ErrorPoints, this.IsPast, this.ErrorDate, this.IsVisible)
            {
                BelongDataCore = this.BelongDataCore
            };
        }
    }
}
