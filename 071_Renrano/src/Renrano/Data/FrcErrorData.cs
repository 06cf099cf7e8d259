namespace Renrano.Data
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Renrano.Data;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using Renrano.Data.Interface.RuleCheck;
    
    
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="FrcErrorData", Namespace="http://schemas.vendor.example/2011")]
    public class FrcErrorData : AbstractErrorData, IRuleCheckErrorDataForAdding, ISchRuleCheckGetableErrorDataProperty, IRuleCheckGetableErrorDataProperty {
        
        private System.Collections.Generic.List<System.Drawing.PointL> _errorpoints_field;
        
        private string checkTypeField;
        
        private string target1Field;
        
        private string target2Field;
        
        private string measuredValueField;
        
        private string settingValueField;
        
        private string sheetField;
        
        private string addressField;
        
        private string statusTypeField;
        
        private string commentField;
        
        private string approverField;
        
        public override string StrComment {
            get {
                return Comment;
            }
            set {
                Comment = value;
            }
        }

        public override string StrApprover {
            get {
                return Approver;
            }
            set {
                Approver = value;
            }
        }

        public override bool IsSame(IRuleCheckErrorDataForAdding other)
        {
            var otherData = other as FrcErrorData;
            if (otherData == null)
                return false;

            if (this.FRCCheckType != otherData.FRCCheckType)
                return false;

            if (this.Target1 != otherData.Target1)
                return false;

            if (this.Sheet != otherData.Sheet)
                return false;

            if (this.Address != otherData.Address)
                return false;

            return true;
        }

        public override RuleCheckPanelRowType GetRuleCheckPanelRowType()
        {
            return RuleCheckPanelRowType.SCH_FRC;
        }

        public FrcErrorData(FrcErrorConfig config) {
            IsPast = false;
            ErrorType = config.GetErrorType().ToString();
            Index = config.GetIndex();
            FRCCheckType = config.GetCheckType();
            Target1 = config.GetTarget1();
            Target2 = config.GetTarget2();
            MeasuredValue = config.GetMeasuredValue();
            SettingValue = config.GetSettingValue();
            Sheet = config.GetSheet();
            Address = config.GetAddress();
            StatusType = ApprovedStatusType.Unsupported.ToString();
            Comment = string.Empty;
            Approver = string.Empty;
            ErrorPoints = new List<PointL>();
            if (config.GetPoints() == null)
                return;
            else
                ErrorPoints.AddRange(config.GetPoints());
        }

        public FrcErrorData(
            string error_type,
            int index, 
            FRCCheckType checktype, 
            string target1, 
            string target2, 
            string measured_value, 
            string setting_value, 
            string sheet, 
            string address,
            string statustype,
            string comment,
            string approver,
            IEnumerable<PointL> points,
            bool ispast,
            DateTime error_date) {
            IsPast = ispast;
            ErrorType = error_type;
            Index = index;
            FRCCheckType = checktype;
            Target1 = target1.ToStringOrEmpty();
            Target2 = target2.ToStringOrEmpty();
            MeasuredValue = measured_value;
            SettingValue = setting_value;
            Sheet = sheet;
            Address = address;
            StatusType = statustype;
            Comment = comment;
            Approver = approver;
            ErrorDate = error_date;
            ErrorPoints = new List<PointL>();
            ErrorPoints.AddRange(points);
        }
        
        
        [XmlElementAttribute("ErrorPoints")]
        [DataMember]
        public System.Collections.Generic.List<PointL> ErrorPoints {
            get {
                if (_errorpoints_field == null) {
                    _errorpoints_field = new System.Collections.Generic.List<PointL>();
                    OnAfterPropertyChanged("errorpointsField", this);
                }
                return _errorpoints_field;
            }
            set {
                if ((_errorpoints_field == null) 
                            || (_errorpoints_field.Equals(value) != true)) {
                        OnBeforePropertyChanged("ErrorPoints", this);
                        _errorpoints_field = value;
                        OnAfterPropertyChanged("ErrorPoints", this);
                    }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public FRCCheckType FRCCheckType
        {
            get { return CheckType.ToFRCCheckType(); }
            set { CheckType = value.ToString(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ApprovedStatusType SharedSchApprovedtatusType
        {
            get { return StatusType.ToApprovedStatusType(); }
            set
            {
                string status = value.ToString();
                if (status == StatusType)
                    return;
                StatusType = status;
            }
        }

        public void Move(IDataCoreInfo core,long move_x, long movey) 
        {
            for (int i = 0; i < ErrorPoints.Count; i++)
            {
                PointL point = ErrorPoints[i];
                point.X += move_x;
                point.Y += movey;
                ErrorPoints[i] = point;
            }
            Address = GetAddress(core, ErrorPoints);
        }

        public override AbstractErrorData Clone()
        {
            return new FrcErrorData(ErrorType, Index, FRCCheckType, Target1, Target2, MeasuredValue, SettingValue, Sheet, Address, StatusType, Comment, Approver, ErrorPoints, IsPast, ErrorDate);
        }

        public FrcErrorData() {
        }
        
        [DataMember]
        public string CheckType {
            get {
                return this.checkTypeField;
            }
            set {
                if ((this.checkTypeField == null) 
                            || (this.checkTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CheckType", this);
                    this.checkTypeField = value;
                    this.OnAfterPropertyChanged("CheckType", this);
                }
            }
        }
        
        [DataMember]
        public string Target1 {
            get {
                return this.target1Field;
            }
            set {
                if ((this.target1Field == null) 
                            || (this.target1Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Target1", this);
                    this.target1Field = value;
                    this.OnAfterPropertyChanged("Target1", this);
                }
            }
        }
        
        [DataMember]
        public string Target2 {
            get {
                return this.target2Field;
            }
            set {
                if ((this.target2Field == null) 
                            || (this.target2Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Target2", this);
                    this.target2Field = value;
                    this.OnAfterPropertyChanged("Target2", this);
                }
            }
        }
        
        [DataMember]
        public string MeasuredValue {
            get {
                return this.measuredValueField;
            }
            set {
                if ((this.measuredValueField == null) 
                            || (this.measuredValueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MeasuredValue", this);
                    this.measuredValueField = value;
                    this.OnAfterPropertyChanged("MeasuredValue", this);
                }
            }
        }
        
        [DataMember]
        public string SettingValue {
            get {
                return this.settingValueField;
            }
            set {
                if ((this.settingValueField == null) 
                            || (this.settingValueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SettingValue", this);
                    this.settingValueField = value;
                    this.OnAfterPropertyChanged("SettingValue", this);
                }
            }
        }
        
        [DataMember]
        public string Sheet {
            get {
                return this.sheetField;
            }
            set {
                if ((this.sheetField == null) 
                            || (this.sheetField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Sheet", this);
                    this.sheetField = value;
                    this.OnAfterPropertyChanged("Sheet", this);
                }
            }
        }
        
        [DataMember]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                if ((this.addressField == null) 
                            || (this.addressField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Address", this);
                    this.addressField = value;
                    this.OnAfterPropertyChanged("Address", this);
                }
            }
        }
        
        [DataMember]
        public string StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                if ((this.statusTypeField == null) 
                            || (this.statusTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StatusType", this);
                    this.statusTypeField = value;
                    this.OnAfterPropertyChanged("StatusType", this);
                }
            }
        }
        
        [DataMember]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                if ((this.commentField == null) 
                            || (this.commentField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Comment", this);
                    this.commentField = value;
                    this.OnAfterPropertyChanged("Comment", this);
                }
            }
        }
        
        [DataMember]
        public string Approver {
            get {
                return this.approverField;
            }
            set {
                if ((this.approverField == null) 
                            || (this.approverField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Approver", this);
                    this.approverField = value;
                    this.OnAfterPropertyChanged("Approver", this);
                }
            }
        }
    }
}
