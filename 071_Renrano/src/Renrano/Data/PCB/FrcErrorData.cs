using Renrano.Utility.Extension;

namespace Renrano.Data.PCB {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="FrcErrorData", Namespace="http://schemas.vendor.example/2011/pcb")]
    public class FrcErrorData : AbstractErrorData, Renrano.Data.Interface.RuleCheck.IRuleCheckErrorDataForAdding, Renrano.Data.Interface.RuleCheck.IPcbRuleCheckGetableErrorDataProperty, Renrano.Data.Interface.RuleCheck.IRuleCheckGetableErrorDataProperty {
        
        public override string StrComment {
            get { return Comment; }
            set { Comment = value; }
        }
        
        public override string StrApprover {
            get { return Approver; }
            set { Approver = value; }
        }
    
        public override bool IsSame(Renrano.Data.Interface.RuleCheck.IRuleCheckErrorDataForAdding other) {
            FrcErrorData other_tmp = other as FrcErrorData;
            if((other_tmp == null)){
                return false;
            }
            if((other_tmp.FRCCheckType != this.FRCCheckType)){
                return false;
            }
            if((other_tmp.Target1 != this.Target1)){
                return false;
            }
            return true;
        }
        
        public override Renrano.Data.Interface.RuleCheck.RuleCheckPanelRowType GetRuleCheckPanelRowType() {
            return Renrano.Data.Interface.RuleCheck.RuleCheckPanelRowType.PCB_FRC;
        }
        
        public FrcErrorData(FrcErrorConfig config) {
            IsVisible = true;
            IsPast = false;
            this.ErrorType = config.GetErrorType().ToString();
            this.Index = config.GetIndex();
            this.FRCCheckType = config.GetCheckType();
            this.Target1 = config.GetTarget1();
            this.Target2 = config.GetTarget2();
            this.MeasuredValue = config.GetMeasuredValue();
            this.SettingValue = config.GetSettingValue();
            this.StatusType = Renrano.Type.ApprovedStatusType.Unsupported.ToString();
            this.Comment = string.Empty;
            this.Approver = string.Empty;
            this.Layers = new Renrano.Utility.Collection.RaiseEventList<int>();
            if((config.GetLayers() != null)){
                this.Layers.AddRange(config.GetLayers());
            }
            this.ErrorPoints = new global::System.Collections.Generic.List<global::System.Drawing.PointL>();
            if((config.GetPoints() != null)){
                this.ErrorPoints.AddRange(config.GetPoints());
            }
        }
        
        public FrcErrorData(string error_type, int index, Renrano.Type.FRCCheckType checktype, global::System.Collections.Generic.IEnumerable<int> layers, string target1, string target2, string measured_value, string setting_value, string statustype, string comment, string approver, global::System.Collections.Generic.IEnumerable<global::System.Drawing.PointL> points, bool ispast, System.DateTime error_date, bool isvisble) {
            IsVisible = isvisble;
            IsPast = ispast;
            this.ErrorType = error_type;
            this.Index = index;
            this.FRCCheckType = checktype;
            this.Target1 = target1.ToStringOrEmpty();
            this.Target2 = target2.ToStringOrEmpty();
            this.MeasuredValue = measured_value;
            this.SettingValue = setting_value;
            this.StatusType = statustype;
            this.Comment = comment;
            this.Approver = approver;
            this.ErrorDate = error_date;
            this.Layers = new Renrano.Utility.Collection.RaiseEventList<int>();
            this.Layers.AddRange(layers);
            this.ErrorPoints = new global::System.Collections.Generic.List<global::System.Drawing.PointL>();
            this.ErrorPoints.AddRange(points);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorPoints")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<global::System.Drawing.PointL> ErrorPoints {
            get {
                if((this._errorpoints_field == null)) {
                    this._errorpoints_field = new global::System.Collections.Generic.List<global::System.Drawing.PointL>();
                    OnAfterPropertyChanged("errorpointsField", this);
                }
                return this._errorpoints_field;
            }
            set {
                if((this._errorpoints_field == null)) {
                    OnBeforePropertyChanged("ErrorPoints", this);
                }
                else if(this._errorpoints_field.Equals(value)) {
                    return;
                }
                else {
                    OnBeforePropertyChanged("ErrorPoints", this);
                }
                this._errorpoints_field = value;
                OnAfterPropertyChanged("ErrorPoints", this);
            }
        }
        
        private System.Collections.Generic.List<global::System.Drawing.PointL> _errorpoints_field;
        
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Renrano.Type.FRCCheckType FRCCheckType {
            get {
                return this.CheckType.ToFRCCheckType();
            }
            set {
                this.CheckType = value.ToString();
            }
        }
        
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Type.ApprovedStatusType SharedPcbApprovedStatusType {
            get {
                return this.StatusType.ToApprovedStatusType();
            }
            set {
                string tmp = value.ToString();
                if((tmp == this.StatusType)){
                    return;
                }
                this.StatusType = tmp;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Utility.Const.Resources.DrawingImages SharedCheckIcon {
            get {
                switch (this.FRCCheckType.ToBitType()) {
                    case Renrano.Type.FRCCheckType.BitType.Image:
                    case Renrano.Type.FRCCheckType.BitType.MultiBoardDistance:
                    case Renrano.Type.FRCCheckType.BitType.SameLayerDistance:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_check;
                    case Renrano.Type.FRCCheckType.BitType.MultiBoard:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_check_multi;
                    case Renrano.Type.FRCCheckType.BitType.SameLayer:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_check_sl;
                    case Renrano.Type.FRCCheckType.BitType.TwoBoard:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_check_twoboard;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_check;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Utility.Const.Resources.DrawingImages SharedDrawIcon {
            get {
                switch (this.FRCCheckType.ToBitType()) {
                    case Renrano.Type.FRCCheckType.BitType.Image:
                    case Renrano.Type.FRCCheckType.BitType.MultiBoardDistance:
                    case Renrano.Type.FRCCheckType.BitType.SameLayerDistance:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_draw;
                    case Renrano.Type.FRCCheckType.BitType.MultiBoard:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_draw_multi;
                    case Renrano.Type.FRCCheckType.BitType.SameLayer:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_draw_sl;
                    case Renrano.Type.FRCCheckType.BitType.TwoBoard:
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_draw_twoboard;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return Renrano.Utility.Const.Resources.DrawingImages.frc_error_draw;
                }
            }
        }
        
        public void Move(long move_x, long move_y) {
            for(int i = 0; (i < this.ErrorPoints.Count); i = (i + 1)) {
                global::System.Drawing.PointL point = this.ErrorPoints[i];
                point.X += move_x;
                point.Y += move_y;
                this.ErrorPoints[i] = point;
            }
        }
        
        public override AbstractErrorData Clone() {
            return new FrcErrorData(this.ErrorType, this.Index, this.FRCCheckType, this.Layers, this.Target1, this.Target2, this.MeasuredValue, this.SettingValue, this.StatusType, this.Comment, this.Approver, this.ErrorPoints, this.IsPast, this.ErrorDate, this.IsVisible) {
                        BelongDataCore = this.BelongDataCore,
                    };
        }
        
        public FrcErrorData() {
        }
        
        private string checkTypeField;
        
        private Renrano.Utility.Collection.RaiseEventList<int> layersField;
        
        private string target1Field;
        
        private string target2Field;
        
        private string settingValueField;
        
        private string measuredValueField;
        
        private string statusTypeField;
        
        private string commentField;
        
        private string approverField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckType {
            get {
                return this.checkTypeField;
            }
            set {
                if(((this.checkTypeField == null) || (this.checkTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("CheckType", this);
                    this.checkTypeField = value;
                    this.OnAfterPropertyChanged("CheckType", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Layers")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<int> Layers {
            get {
                if((this.layersField == null)) {
                    this.layersField = new Renrano.Utility.Collection.RaiseEventList<int>();
                    OnAfterPropertyChanged("layersField", this);
                }
                return this.layersField;
            }
            set {
                if(((this.layersField == null) || (this.layersField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Layers", this);
                    this.layersField = value;
                    this.OnAfterPropertyChanged("Layers", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target1 {
            get {
                return this.target1Field;
            }
            set {
                if(((this.target1Field == null) || (this.target1Field.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Target1", this);
                    this.target1Field = value;
                    this.OnAfterPropertyChanged("Target1", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target2 {
            get {
                return this.target2Field;
            }
            set {
                if(((this.target2Field == null) || (this.target2Field.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Target2", this);
                    this.target2Field = value;
                    this.OnAfterPropertyChanged("Target2", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingValue {
            get {
                return this.settingValueField;
            }
            set {
                if(((this.settingValueField == null) || (this.settingValueField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SettingValue", this);
                    this.settingValueField = value;
                    this.OnAfterPropertyChanged("SettingValue", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MeasuredValue {
            get {
                return this.measuredValueField;
            }
            set {
                if(((this.measuredValueField == null) || (this.measuredValueField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("MeasuredValue", this);
                    this.measuredValueField = value;
                    this.OnAfterPropertyChanged("MeasuredValue", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                if(((this.statusTypeField == null) || (this.statusTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("StatusType", this);
                    this.statusTypeField = value;
                    this.OnAfterPropertyChanged("StatusType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                if(((this.commentField == null) || (this.commentField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Comment", this);
                    this.commentField = value;
                    this.OnAfterPropertyChanged("Comment", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Approver {
            get {
                return this.approverField;
            }
            set {
                if(((this.approverField == null) || (this.approverField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Approver", this);
                    this.approverField = value;
                    this.OnAfterPropertyChanged("Approver", this);
                }
            }
        }
    }
}
