namespace Renrano.Data {
    using System;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using Renrano.Utility.Extension;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.contoso.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.contoso.example/2011", IsNullable=true)]
    [DataContractAttribute(Name = "DrcErrorData", Namespace = "http://schemas.contoso.example/2011")]
    public class DrcErrorData : AbstractErrorData, Renrano.Data.Interface.RuleCheck.IRuleCheckErrorDataForAdding, Renrano.Data.Interface.RuleCheck.ISchRuleCheckGetableErrorDataProperty, Renrano.Data.Interface.RuleCheck.IRuleCheckGetableErrorDataProperty {
        
        private System.Collections.Generic.List<System.Drawing.PointL> errorpointsField;

        private string checkTypeField;

        private string target1Field;

        private string target2Field;

        private System.Nullable<long> measuredValueField;

        private System.Nullable<long> settingValueField;

        private string sheetField;

        private string addressField;

        private string statusTypeField;

        private string commentField;

        private string approverField;

        public override string StrComment 
        {
            get => this.Comment;
            set
            {
                this.Comment = value;
            }
        }

        public override string StrApprover 
        {
            get => this.Approver;
            set
            {
                this.Approver = value;
            }
        }

        public override bool IsSame(Interface.RuleCheck.IRuleCheckErrorDataForAdding other)
        {
            DrcErrorData error = other as DrcErrorData;
            if (error == null) {
                return false;
            }
            if (error.DRCCheckType == this.DRCCheckType) {
                if (error.Target1.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") != this.Target1.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") || error.Target2.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") != this.Target2.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ")) {
                    if (error.Target1.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") != this.Target2.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") || error.Target2.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ") != this.Target1.ToStringOrEmpty().Replace("\r", "").Replace("\n", " ")) {
                        return false;
                    }
                }
                if (error.Sheet != this.Sheet) {
                    return false;
                }
                if (error.Address != this.Address) {
                    return false;
                }
                if (error.DRCCheckType.ToStringOrEmpty().EqualsAny(
                    Renrano.Type.DRCCheckType.UnCheckedDirectionLibrary.ToStringOrEmpty(),
                    Renrano.Type.DRCCheckType.UnCheckedDirectionNet.ToStringOrEmpty(),
                    Renrano.Type.DRCCheckType.UnCheckedDirectionOther.ToStringOrEmpty())) {
                    long? m1 = error.MeasuredValue;
                    long? m2 = this.MeasuredValue;
                    if (!((m1.GetValueOrDefault() == m2.GetValueOrDefault()) & (m1.HasValue == m2.HasValue))) {
                        return false;
                    }
                    m2 = error.SettingValue;
                    m1 = this.SettingValue;
                    if (!((m2.GetValueOrDefault() == m1.GetValueOrDefault()) & (m2.HasValue == m1.HasValue))) {
                        return false;
                    }
                    return true;
                }
                if (error.ErrorPoints.Except(this.ErrorPoints).ToList().Count > 0) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override Interface.RuleCheck.RuleCheckPanelRowType GetRuleCheckPanelRowType() {
            return Interface.RuleCheck.RuleCheckPanelRowType.SCH_DRC;
        }

        public DrcErrorData(DrcErrorConfig config) {
            this.IsPast = false;
            this.ErrorType = config.GetErrorType().ToString();
            this.Index = config.GetIndex();
            this.DRCCheckType = config.GetCheckType();
            this.Target1 = config.GetTarget1();
            this.Target2 = config.GetTarget2();
            this.MeasuredValue = config.GetMeasuredValue();
            this.SettingValue = config.GetSettingValue();
            this.Sheet = config.GetSheet();
            this.Address = config.GetAddress();
            this.StatusType = Renrano.Type.ApprovedStatusType.Unsupported.ToString();
            this.Comment = string.Empty;
            this.Approver = string.Empty;
            this.ErrorPoints = new List<PointL>();
            if (config.GetPoints() != null) {
                this.ErrorPoints.AddRange(config.GetPoints());
            }
        }

        public DrcErrorData(
            string errorType,
            int index, 
            Renrano.Type.DRCSchCheckType checktype, 
            string target1, 
            string target2, 
            long? measuredvalue,
            long? settingvalue,
            string sheet,
            string address,
            string statustype,
            string comment,
            string approver,
            IEnumerable<PointL>  points,
            bool ispast,
            System.DateTime error_date)
        {
            this.IsPast = ispast;
            this.ErrorType = errorType;
            this.Index = index;
            this.DRCCheckType = checktype;
            this.Target1 = target1.ToStringOrEmpty();
            this.Target2 = target2.ToStringOrEmpty();
            this.MeasuredValue = measuredvalue;
            this.SettingValue = settingvalue;
            this.Sheet = sheet;
            this.Address = address;
            this.StatusType = statustype;
            this.Comment = comment;
            this.Approver = approver;

            this.ErrorDate = error_date;

            this.ErrorPoints = new List<PointL>();
            this.ErrorPoints.AddRange(points);
        }

        [System.Xml.Serialization.XmlElementAttribute("ErrorPoints")]
        [DataMemberAttribute()]
        public System.Collections.Generic.List<System.Drawing.PointL> ErrorPoints {
            get {
                if (null == this.errorpointsField) {
                    this.errorpointsField = new List<System.Drawing.PointL>();
                    base.OnAfterPropertyChanged("errorpointsField", this);
                }
                return this.errorpointsField;
            }
            set {
                if (null == this.errorpointsField || !this.errorpointsField.Equals(value)) {
                    base.OnBeforePropertyChanged("ErrorPoints", this);
                    this.errorpointsField = value;
                    base.OnAfterPropertyChanged("ErrorPoints", this);
                }
            }
        }

        
        
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Type.DRCSchCheckType DRCCheckType {
            get {
                return CheckType.ToDRCSchCheckType();
            } 
            set {
                this.CheckType = value.ToStringOrEmpty();
            }
        }

        [DataMemberAttribute()]
        public string CheckType {
            get {
                return this.checkTypeField;
            }
            set {
                if (null == this.checkTypeField || !this.checkTypeField.Equals(value)) {
                    base.OnBeforePropertyChanged("CheckType", this);
                    this.checkTypeField = value;
                    base.OnAfterPropertyChanged("CheckType", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Target1 {
            get {
                return this.target1Field;
            }
            set {
                if (null == this.target1Field || !this.target1Field.Equals(value)) {
                    base.OnBeforePropertyChanged("Target1", this);
                    this.target1Field = value;
                    base.OnAfterPropertyChanged("Target1", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Target2 {
            get {
                return this.target2Field;
            }
            set {
                if (null == this.target2Field || !this.target2Field.Equals(value)) {
                    base.OnBeforePropertyChanged("Target2", this);
                    this.target2Field = value;
                    base.OnAfterPropertyChanged("Target2", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<long> MeasuredValue {
            get {
                return this.measuredValueField;
            }
            set {
                if ((this.measuredValueField.HasValue == false) || (this.measuredValueField.Equals(value) == false)) {
                    base.OnBeforePropertyChanged("MeasuredValue", this);
                    this.measuredValueField = value;
                    base.OnAfterPropertyChanged("MeasuredValue", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<long> SettingValue {
            get {
                return this.settingValueField;
            }
            set {
                if ((this.settingValueField.HasValue == false) || (this.settingValueField.Equals(value) == false)) {
                    base.OnBeforePropertyChanged("SettingValue", this);
                    this.settingValueField = value;
                    base.OnAfterPropertyChanged("SettingValue", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Sheet {
            get {
                return this.sheetField;
            }
            set {
                if (null == this.sheetField || !this.sheetField.Equals(value)) {
                    base.OnBeforePropertyChanged("Sheet", this);
                    this.sheetField = value;
                    base.OnAfterPropertyChanged("Sheet", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                if (null == this.addressField || !this.addressField.Equals(value)) {
                    base.OnBeforePropertyChanged("Address", this);
                    this.addressField = value;
                    base.OnAfterPropertyChanged("Address", this);
                }
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.ApprovedStatusType SharedSchApprovedtatusType {
            get => this.StatusType.ToApprovedStatusType(); 
            set
            {
                string v = value.ToStringOrEmpty();
                if (v == this.StatusType) {
                    return;
                }

                this.StatusType = v;
            }
        }

        [DataMemberAttribute()]
        public string StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                if (null == this.statusTypeField || !this.statusTypeField.Equals(value)) {
                    base.OnBeforePropertyChanged("StatusType", this);
                    this.statusTypeField = value;
                    base.OnAfterPropertyChanged("StatusType", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                if (null == this.commentField || !this.commentField.Equals(value)) {
                    base.OnBeforePropertyChanged("Comment", this);
                    this.commentField = value;
                    base.OnAfterPropertyChanged("Comment", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string Approver {
            get {
                return this.approverField;
            }
            set {
                if (null == this.approverField || !this.approverField.Equals(value)) {
                    base.OnBeforePropertyChanged("Approver", this);
                    this.approverField = value;
                    base.OnAfterPropertyChanged("Approver", this);
                }
            }
        }

        public void Move(Interface.IDataCoreInfo core, long moveX, long movey) {

            for (int i = 0; i < this.ErrorPoints.Count; i++) {
                var errorPoint = this.ErrorPoints[i];
                errorPoint.X += moveX;
                errorPoint.Y += movey;
                ErrorPoints[i] = errorPoint;
            }
            this.Address = GetAddress(core, this.ErrorPoints);
        }

        public override AbstractErrorData Clone() {
            var error = new DrcErrorData(
                this.ErrorType,
                this.Index,
                this.DRCCheckType,
                this.Target1,
                this.Target2,
                this.MeasuredValue,
                this.SettingValue,
                this.Sheet,
                this.Address,
                this.StatusType,
                this.Comment,
                this.Approver,
                this.ErrorPoints,
                this.IsPast,
                this.ErrorDate
                );
            
            return error;
        }

        public DrcErrorData() {
        }
    }
}
