namespace Renrano.Data {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorDataDictionary", Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorDataDictionary : SerializableObject {
        
        private object soldafenField;
        
        private Utility.Collection.RaiseEventList<AbstractErrorData> soldafenErrorDatasField;
        
        private bool soldafenIsVisibleApprovedField;

        private bool soldafenIsVisibleUnsupportedField;

        private bool soldafenIsVisibleFalsePositiveField;

        private bool soldafenIsVisibleRevisionRequestField;

        private bool soldafenIsVisibleFixedField;
        
        private int soldafenDeletedCountField;
        
        private string soldafenNoticeField;
        
        private System.DateTime soldafenUpdateDateField;
        
        private object drcField;
        
        private Utility.Collection.RaiseEventList<AbstractErrorData> drcErrorDatasField;
        
        private bool drcIsVisibleApprovedField;

        private bool drcIsVisibleUnsupportedField;

        private bool drcIsVisibleFalsePositiveField;

        private bool drcIsVisibleRevisionRequestField;

        private bool drcIsVisibleFixedField;
        
        private int drcDeletedCountField;
        
        private string drcNoticeField;
        
        private System.DateTime drcUpdateDateField;
        
        private object frcField;
        
        private Utility.Collection.RaiseEventList<AbstractErrorData> frcErrorDatasField;
        
        private bool frcIsVisibleApprovedField;

        private bool frcIsVisibleUnsupportedField;

        private bool frcIsVisibleFalsePositiveField;

        private bool frcIsVisibleRevisionRequestField;

        private bool frcIsVisibleFixedField;
        
        private int frcDeletedCountField;
        
        private string frcNoticeField;
        
        private System.DateTime frcUpdateDateField;
        
        private Utility.Collection.ListDictionary<DrcErrorData> _drc_error_type_table;
        
        private Utility.Collection.ListDictionary<SoldafenErrorData> _soldafen_error_type_table;

        private Utility.Collection.ListDictionary<FrcErrorData> _frc_error_type_table;

        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Utility.Collection.ListDictionary<DrcErrorData> DrcErrorTypeTable {
            get {
                if ((this._drc_error_type_table == null)) {
                    this._drc_error_type_table = new Utility.Collection.ListDictionary<DrcErrorData>();
                }
                return this._drc_error_type_table;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Utility.Collection.ListDictionary<SoldafenErrorData> SoldafenErrorTypeTable {
            get {
                if ((this._soldafen_error_type_table == null)) {
                    this._soldafen_error_type_table = new Utility.Collection.ListDictionary<SoldafenErrorData>();
                }
                return this._soldafen_error_type_table;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Utility.Collection.ListDictionary<FrcErrorData> FrcErrorTypeTable {
            get {
                if ((this._frc_error_type_table == null)) {
                    this._frc_error_type_table = new Utility.Collection.ListDictionary<FrcErrorData>();
                }
                return this._frc_error_type_table;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int DrcErrorCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.DrcErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Count - this.DrcApprovedErrorCount);
                }
                return this._adding_error_data_section.ErrorCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int DrcWarningCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.DrcErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Count - this.DrcApprovedWarningCount);
                }
                return this._adding_error_data_section.WarningCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int DrcApprovedErrorCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedErrorCount;
                }
                return this.DrcErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int DrcApprovedWarningCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedWarningCount;
                }
                return this.DrcErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int SoldafenErrorCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.SoldafenErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Count - this.SoldafenApprovedErrorCount);
                }
                return this._adding_error_data_section.ErrorCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int SoldafenWarningCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.SoldafenErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Count - this.SoldafenApprovedWarningCount);
                }
                return this._adding_error_data_section.WarningCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int SoldafenApprovedErrorCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedErrorCount;
                }
                return this.SoldafenErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int SoldafenApprovedWarningCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedWarningCount;
                }
                return this.SoldafenErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int FrcErrorCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.FrcErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Count - this.FrcApprovedErrorCount);
                }
                return this._adding_error_data_section.ErrorCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int FrcWarningCount {
            get {
                if ((this._adding_error_data_section == null)) {
                    return (this.FrcErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Count - this.FrcApprovedWarningCount);
                }
                return this._adding_error_data_section.WarningCount;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int FrcApprovedErrorCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedErrorCount;
                }
                return this.FrcErrorTypeTable[Renrano.Type.ErrorType.Error.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public int FrcApprovedWarningCount {
            get {
                if ((this._adding_error_data_section != null)) {
                    return this._adding_error_data_section.ApprovedWarningCount;
                }
                return this.FrcErrorTypeTable[Renrano.Type.ErrorType.Warning.ToString()].Where(a=>a.SharedSchApprovedtatusType!= Renrano.Type.ApprovedStatusType.Unsupported).Count();
            }
        }
        
        AddingErrorDataSection _adding_error_data_section;
        
        public ErrorDataDictionary() {
            this.soldafenIsVisibleApprovedField = true;
            this.soldafenIsVisibleUnsupportedField = true;
            this.soldafenIsVisibleFalsePositiveField = true;
            this.soldafenIsVisibleRevisionRequestField = true;
            this.soldafenIsVisibleFixedField = true;
            this.drcIsVisibleApprovedField = true;
            this.drcIsVisibleUnsupportedField = true;
            this.drcIsVisibleFalsePositiveField = true;
            this.drcIsVisibleRevisionRequestField = true;
            this.drcIsVisibleFixedField = true;
            this.frcIsVisibleApprovedField = true;
            this.frcIsVisibleUnsupportedField = true;
            this.frcIsVisibleFalsePositiveField = true;
            this.frcIsVisibleRevisionRequestField = true;
            this.frcIsVisibleFixedField = true;
            this.rcShowErrorField = true;
            this.rcShowWarningField = true;
            this.rcShowSOLDAFENField = true;
            this.rcShowDRCField = true;
            this.rcShowFRCField = true;
            this.rcIsVisibleApprovedField = true;
            this.rcIsVisibleUnsupportedField = true;
            this.rcIsVisibleFalsePositiveField = true;
            this.rcIsVisibleRevisionRequestField = true;
            this.rcIsVisibleFixedField = true;
        }
        
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext sc) {
            this.SoldafenIsVisibleApproved = true;
            
            this.SoldafenIsVisibleUnsupported = true;
            
            this.SoldafenIsVisibleRevisionRequest = true;
            
            this.SoldafenIsVisibleFixed = true;
            
            this.SoldafenIsVisibleFalsePositive = true;
            
            this.DrcIsVisibleApproved = true;
            
            this.DrcIsVisibleUnsupported = true;
            
            this.DrcIsVisibleRevisionRequest = true;
            
            this.DrcIsVisibleFixed = true;
            
            this.DrcIsVisibleFalsePositive = true;
            
            this.FrcIsVisibleApproved = true;
            
            this.FrcIsVisibleUnsupported = true;
            
            this.FrcIsVisibleRevisionRequest = true;
            
            this.FrcIsVisibleFixed = true;
            
            this.FrcIsVisibleFalsePositive = true;
            
            this.RcShowError = true;
            
            this.RcShowWarning = true;
            
            this.RcShowSOLDAFEN = true;
            
            this.RcShowDRC = true;
            
            this.RcShowFRC = true;
        }
        
        // The type tables follow the three error lists, as the board's error dictionary keeps its own: a list made,
        // set (on load) or replaced brings its rows in and out, and each row added or removed is added or removed.
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
            switch (propertyName) {
                case "SoldafenErrorDatas": this._DetachErrorDatas(this.soldafenErrorDatasField); break;
                case "DrcErrorDatas": this._DetachErrorDatas(this.drcErrorDatasField); break;
                case "FrcErrorDatas": this._DetachErrorDatas(this.frcErrorDatasField); break;
            }
        }
        
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            switch (propertyName) {
                case "SoldafenErrorDatas": case "soldafenErrorDatasField": this._AttachErrorDatas(this.soldafenErrorDatasField); break;
                case "DrcErrorDatas": case "drcErrorDatasField": this._AttachErrorDatas(this.drcErrorDatasField); break;
                case "FrcErrorDatas": case "frcErrorDatasField": this._AttachErrorDatas(this.frcErrorDatasField); break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        private void _AttachErrorDatas(Utility.Collection.RaiseEventList<AbstractErrorData> list) {
            if ((list == null)) {
                return;
            }
            list.AddValue -= this._errorDatas_AddValue;
            list.RemoveValue -= this._errorDatas_RemoveValue;
            list.AddValue += this._errorDatas_AddValue;
            list.RemoveValue += this._errorDatas_RemoveValue;
            foreach (AbstractErrorData data in list) {
                this._errorDatas_AddValue(0, data);
            }
        }
        
        private void _DetachErrorDatas(Utility.Collection.RaiseEventList<AbstractErrorData> list) {
            if ((list == null)) {
                return;
            }
            list.AddValue -= this._errorDatas_AddValue;
            list.RemoveValue -= this._errorDatas_RemoveValue;
            foreach (AbstractErrorData data in list) {
                this._errorDatas_RemoveValue(0, data);
            }
        }
        
        private void _errorDatas_AddValue(int index, AbstractErrorData data) {
            if ((data is DrcErrorData drc_data)) {
                this.DrcErrorTypeTable[drc_data.ErrorType].Add(drc_data);
            } else if ((data is SoldafenErrorData soldafen_data)) {
                this.SoldafenErrorTypeTable[soldafen_data.ErrorType].Add(soldafen_data);
            } else if ((data is FrcErrorData frc_data)) {
                this.FrcErrorTypeTable[frc_data.ErrorType].Add(frc_data);
            }
        }
        
        private void _errorDatas_RemoveValue(int index, AbstractErrorData data) {
            if ((data is DrcErrorData drc_data)) {
                this.DrcErrorTypeTable[drc_data.ErrorType].Remove(drc_data);
            } else if ((data is SoldafenErrorData soldafen_data)) {
                this.SoldafenErrorTypeTable[soldafen_data.ErrorType].Remove(soldafen_data);
            } else if ((data is FrcErrorData frc_data)) {
                this.FrcErrorTypeTable[frc_data.ErrorType].Remove(frc_data);
            }
        }
        
        public IDisposable CreateSection_AddingData(ErrorDataDictionaryType type) {
            if ((this._adding_error_data_section == null)) {
                this._adding_error_data_section = new AddingErrorDataSection(this, type);
                return this._adding_error_data_section;
            }
            return null;
        }
        
        public bool IsAddingData() {
            return (this._adding_error_data_section != null);
        }
        
        public void ClearAll() {
            if ((this._adding_error_data_section != null)) {
                throw new Exception("Error shouldn't be removed during the adding section.");
            }
            this.DrcErrorDatas.Clear();
            this.SoldafenErrorDatas.Clear();
            this.FrcErrorDatas.Clear();
        }
        
        public void ClearDrc() {
            if ((this._adding_error_data_section != null)) {
                throw new Exception("Error shouldn't be removed during the adding section.");
            }
            this.DrcErrorDatas.Clear();
        }
        
        public void ClearSoldafen() {
            if ((this._adding_error_data_section != null)) {
                throw new Exception("Error shouldn't be removed during the adding section.");
            }
            this.SoldafenErrorDatas.Clear();
        }
        
        public void ClearFrc() {
            if ((this._adding_error_data_section != null)) {
                throw new Exception("Error shouldn't be removed during the adding section.");
            }
            this.FrcErrorDatas.Clear();
        }
        
        public void ClearAddingErrorData() {
            this._adding_error_data_section = null;
        }
        
        public void AddDrcError(DrcErrorConfig config) {
            if ((this._adding_error_data_section == null)) {
                throw new Exception("AddingErrorDataSection should have been created before adding error.");
            }
            this._adding_error_data_section.AddError(config);
        }
        
        public void AddSoldafenError(SoldafenErrorConfig config) {
            if ((this._adding_error_data_section == null)) {
                throw new Exception("AddingErrorDataSection should have been created before adding error.");
            }
            this._adding_error_data_section.AddError(config);
        }
        
        public void AddFrcError(FrcErrorConfig config) {
            if ((this._adding_error_data_section == null)) {
                throw new Exception("AddingErrorDataSection should have been created before adding error.");
            }
            this._adding_error_data_section.AddError(config);
        }
        
        public void Convert(Renrano.Data.Web.ProjectNode.ErrorDataDictionary_Model from_ver) {
            ModelConverter.Convert(from_ver, this);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("soldafen--------------------------------------------------------------------------------")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="soldafen")]
        public object SoldafenSection {
            get {
                return this.soldafenField;
            }
            set {
                if (((this.soldafenField == null) 
                            || (this.soldafenField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SoldafenSection", this);
                    this.soldafenField = value;
                    this.OnAfterPropertyChanged("SoldafenSection", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SoldafenErrorDatas")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utility.Collection.RaiseEventList<AbstractErrorData> SoldafenErrorDatas {
            get {
                if ((this.soldafenErrorDatasField == null)) {
                    this.soldafenErrorDatasField = new Utility.Collection.RaiseEventList<AbstractErrorData>();
                    this.OnAfterPropertyChanged("soldafenErrorDatasField", this);
                }
                return this.soldafenErrorDatasField;
            }
            set {
                if (((this.soldafenErrorDatasField == null) 
                            || (this.soldafenErrorDatasField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SoldafenErrorDatas", this);
                    this.soldafenErrorDatasField = value;
                    this.OnAfterPropertyChanged("SoldafenErrorDatas", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SoldafenIsVisibleApproved {
            get {
                return this.soldafenIsVisibleApprovedField;
            }
            set {
                if ((this.soldafenIsVisibleApprovedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenIsVisibleApproved", this);
                    this.soldafenIsVisibleApprovedField = value;
                    this.OnAfterPropertyChanged("SoldafenIsVisibleApproved", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SoldafenIsVisibleUnsupported {
            get {
                return this.soldafenIsVisibleUnsupportedField;
            }
            set {
                if ((this.soldafenIsVisibleUnsupportedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenIsVisibleUnsupported", this);
                    this.soldafenIsVisibleUnsupportedField = value;
                    this.OnAfterPropertyChanged("SoldafenIsVisibleUnsupported", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SoldafenIsVisibleFalsePositive {
            get {
                return this.soldafenIsVisibleFalsePositiveField;
            }
            set {
                if ((this.soldafenIsVisibleFalsePositiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenIsVisibleFalsePositive", this);
                    this.soldafenIsVisibleFalsePositiveField = value;
                    this.OnAfterPropertyChanged("SoldafenIsVisibleFalsePositive", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SoldafenIsVisibleRevisionRequest {
            get {
                return this.soldafenIsVisibleRevisionRequestField;
            }
            set {
                if ((this.soldafenIsVisibleRevisionRequestField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenIsVisibleRevisionRequest", this);
                    this.soldafenIsVisibleRevisionRequestField = value;
                    this.OnAfterPropertyChanged("SoldafenIsVisibleRevisionRequest", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SoldafenIsVisibleFixed {
            get {
                return this.soldafenIsVisibleFixedField;
            }
            set {
                if ((this.soldafenIsVisibleFixedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenIsVisibleFixed", this);
                    this.soldafenIsVisibleFixedField = value;
                    this.OnAfterPropertyChanged("SoldafenIsVisibleFixed", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoldafenDeletedCount {
            get {
                return this.soldafenDeletedCountField;
            }
            set {
                if ((this.soldafenDeletedCountField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenDeletedCount", this);
                    this.soldafenDeletedCountField = value;
                    this.OnAfterPropertyChanged("SoldafenDeletedCount", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoldafenNotice {
            get {
                return this.soldafenNoticeField;
            }
            set {
                if (((this.soldafenNoticeField == null) 
                            || (this.soldafenNoticeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SoldafenNotice", this);
                    this.soldafenNoticeField = value;
                    this.OnAfterPropertyChanged("SoldafenNotice", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SoldafenUpdateDate {
            get {
                return this.soldafenUpdateDateField;
            }
            set {
                if ((this.soldafenUpdateDateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SoldafenUpdateDate", this);
                    this.soldafenUpdateDateField = value;
                    this.OnAfterPropertyChanged("SoldafenUpdateDate", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("drc--------------------------------------------------------------------------------")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="drc")]
        public object DrcSection {
            get {
                return this.drcField;
            }
            set {
                if (((this.drcField == null) 
                            || (this.drcField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("DrcSection", this);
                    this.drcField = value;
                    this.OnAfterPropertyChanged("DrcSection", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrcErrorDatas")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utility.Collection.RaiseEventList<AbstractErrorData> DrcErrorDatas {
            get {
                if ((this.drcErrorDatasField == null)) {
                    this.drcErrorDatasField = new Utility.Collection.RaiseEventList<AbstractErrorData>();
                    this.OnAfterPropertyChanged("drcErrorDatasField", this);
                }
                return this.drcErrorDatasField;
            }
            set {
                if (((this.drcErrorDatasField == null) 
                            || (this.drcErrorDatasField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("DrcErrorDatas", this);
                    this.drcErrorDatasField = value;
                    this.OnAfterPropertyChanged("DrcErrorDatas", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DrcIsVisibleApproved {
            get {
                return this.drcIsVisibleApprovedField;
            }
            set {
                if ((this.drcIsVisibleApprovedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcIsVisibleApproved", this);
                    this.drcIsVisibleApprovedField = value;
                    this.OnAfterPropertyChanged("DrcIsVisibleApproved", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DrcIsVisibleUnsupported {
            get {
                return this.drcIsVisibleUnsupportedField;
            }
            set {
                if ((this.drcIsVisibleUnsupportedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcIsVisibleUnsupported", this);
                    this.drcIsVisibleUnsupportedField = value;
                    this.OnAfterPropertyChanged("DrcIsVisibleUnsupported", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DrcIsVisibleFalsePositive {
            get {
                return this.drcIsVisibleFalsePositiveField;
            }
            set {
                if ((this.drcIsVisibleFalsePositiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcIsVisibleFalsePositive", this);
                    this.drcIsVisibleFalsePositiveField = value;
                    this.OnAfterPropertyChanged("DrcIsVisibleFalsePositive", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DrcIsVisibleRevisionRequest {
            get {
                return this.drcIsVisibleRevisionRequestField;
            }
            set {
                if ((this.drcIsVisibleRevisionRequestField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcIsVisibleRevisionRequest", this);
                    this.drcIsVisibleRevisionRequestField = value;
                    this.OnAfterPropertyChanged("DrcIsVisibleRevisionRequest", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DrcIsVisibleFixed {
            get {
                return this.drcIsVisibleFixedField;
            }
            set {
                if ((this.drcIsVisibleFixedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcIsVisibleFixed", this);
                    this.drcIsVisibleFixedField = value;
                    this.OnAfterPropertyChanged("DrcIsVisibleFixed", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DrcDeletedCount {
            get {
                return this.drcDeletedCountField;
            }
            set {
                if ((this.drcDeletedCountField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcDeletedCount", this);
                    this.drcDeletedCountField = value;
                    this.OnAfterPropertyChanged("DrcDeletedCount", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrcNotice {
            get {
                return this.drcNoticeField;
            }
            set {
                if (((this.drcNoticeField == null) 
                            || (this.drcNoticeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("DrcNotice", this);
                    this.drcNoticeField = value;
                    this.OnAfterPropertyChanged("DrcNotice", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DrcUpdateDate {
            get {
                return this.drcUpdateDateField;
            }
            set {
                if ((this.drcUpdateDateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrcUpdateDate", this);
                    this.drcUpdateDateField = value;
                    this.OnAfterPropertyChanged("DrcUpdateDate", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("frc--------------------------------------------------------------------------------")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="frc")]
        public object FrcSection {
            get {
                return this.frcField;
            }
            set {
                if (((this.frcField == null) 
                            || (this.frcField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FrcSection", this);
                    this.frcField = value;
                    this.OnAfterPropertyChanged("FrcSection", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FrcErrorDatas")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utility.Collection.RaiseEventList<AbstractErrorData> FrcErrorDatas {
            get {
                if ((this.frcErrorDatasField == null)) {
                    this.frcErrorDatasField = new Utility.Collection.RaiseEventList<AbstractErrorData>();
                    this.OnAfterPropertyChanged("frcErrorDatasField", this);
                }
                return this.frcErrorDatasField;
            }
            set {
                if (((this.frcErrorDatasField == null) 
                            || (this.frcErrorDatasField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FrcErrorDatas", this);
                    this.frcErrorDatasField = value;
                    this.OnAfterPropertyChanged("FrcErrorDatas", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FrcIsVisibleApproved {
            get {
                return this.frcIsVisibleApprovedField;
            }
            set {
                if ((this.frcIsVisibleApprovedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcIsVisibleApproved", this);
                    this.frcIsVisibleApprovedField = value;
                    this.OnAfterPropertyChanged("FrcIsVisibleApproved", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FrcIsVisibleUnsupported {
            get {
                return this.frcIsVisibleUnsupportedField;
            }
            set {
                if ((this.frcIsVisibleUnsupportedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcIsVisibleUnsupported", this);
                    this.frcIsVisibleUnsupportedField = value;
                    this.OnAfterPropertyChanged("FrcIsVisibleUnsupported", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FrcIsVisibleFalsePositive {
            get {
                return this.frcIsVisibleFalsePositiveField;
            }
            set {
                if ((this.frcIsVisibleFalsePositiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcIsVisibleFalsePositive", this);
                    this.frcIsVisibleFalsePositiveField = value;
                    this.OnAfterPropertyChanged("FrcIsVisibleFalsePositive", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FrcIsVisibleRevisionRequest {
            get {
                return this.frcIsVisibleRevisionRequestField;
            }
            set {
                if ((this.frcIsVisibleRevisionRequestField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcIsVisibleRevisionRequest", this);
                    this.frcIsVisibleRevisionRequestField = value;
                    this.OnAfterPropertyChanged("FrcIsVisibleRevisionRequest", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FrcIsVisibleFixed {
            get {
                return this.frcIsVisibleFixedField;
            }
            set {
                if ((this.frcIsVisibleFixedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcIsVisibleFixed", this);
                    this.frcIsVisibleFixedField = value;
                    this.OnAfterPropertyChanged("FrcIsVisibleFixed", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FrcDeletedCount {
            get {
                return this.frcDeletedCountField;
            }
            set {
                if ((this.frcDeletedCountField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcDeletedCount", this);
                    this.frcDeletedCountField = value;
                    this.OnAfterPropertyChanged("FrcDeletedCount", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FrcNotice {
            get {
                return this.frcNoticeField;
            }
            set {
                if (((this.frcNoticeField == null) 
                            || (this.frcNoticeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FrcNotice", this);
                    this.frcNoticeField = value;
                    this.OnAfterPropertyChanged("FrcNotice", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FrcUpdateDate {
            get {
                return this.frcUpdateDateField;
            }
            set {
                if ((this.frcUpdateDateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FrcUpdateDate", this);
                    this.frcUpdateDateField = value;
                    this.OnAfterPropertyChanged("FrcUpdateDate", this);
                }
            }
        }
        
        private object rule_checkField;
        
        private bool rcShowErrorField;
        
        private bool rcShowWarningField;
        
        private bool rcShowSOLDAFENField;
        
        private bool rcShowDRCField;
        
        private bool rcShowFRCField;

        private bool rcIsVisibleApprovedField;

        private bool rcIsVisibleUnsupportedField;

        private bool rcIsVisibleFalsePositiveField;

        private bool rcIsVisibleRevisionRequestField;

        private bool rcIsVisibleFixedField;
        
        private System.DateTime rcUpdateDateField;
        
        private RcViewFilter rcViewFiltersField;
        
        [System.Xml.Serialization.XmlElementAttribute("rule_check--------------------------------------------------------------------------------")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object rule_check {
            get {
                return this.rule_checkField;
            }
            set {
                if (((this.rule_checkField == null) 
                            || (this.rule_checkField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("rule_check", this);
                    this.rule_checkField = value;
                    this.OnAfterPropertyChanged("rule_check", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowError {
            get {
                return this.rcShowErrorField;
            }
            set {
                if ((this.rcShowErrorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcShowError", this);
                    this.rcShowErrorField = value;
                    this.OnAfterPropertyChanged("RcShowError", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowWarning {
            get {
                return this.rcShowWarningField;
            }
            set {
                if ((this.rcShowWarningField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcShowWarning", this);
                    this.rcShowWarningField = value;
                    this.OnAfterPropertyChanged("RcShowWarning", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowSOLDAFEN {
            get {
                return this.rcShowSOLDAFENField;
            }
            set {
                if ((this.rcShowSOLDAFENField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcShowSOLDAFEN", this);
                    this.rcShowSOLDAFENField = value;
                    this.OnAfterPropertyChanged("RcShowSOLDAFEN", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowDRC {
            get {
                return this.rcShowDRCField;
            }
            set {
                if ((this.rcShowDRCField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcShowDRC", this);
                    this.rcShowDRCField = value;
                    this.OnAfterPropertyChanged("RcShowDRC", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowFRC {
            get {
                return this.rcShowFRCField;
            }
            set {
                if ((this.rcShowFRCField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcShowFRC", this);
                    this.rcShowFRCField = value;
                    this.OnAfterPropertyChanged("RcShowFRC", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleApproved {
            get {
                return this.rcIsVisibleApprovedField;
            }
            set {
                if ((this.rcIsVisibleApprovedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcIsVisibleApproved", this);
                    this.rcIsVisibleApprovedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleApproved", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleUnsupported {
            get {
                return this.rcIsVisibleUnsupportedField;
            }
            set {
                if ((this.rcIsVisibleUnsupportedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcIsVisibleUnsupported", this);
                    this.rcIsVisibleUnsupportedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleUnsupported", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleFalsePositive {
            get {
                return this.rcIsVisibleFalsePositiveField;
            }
            set {
                if ((this.rcIsVisibleFalsePositiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcIsVisibleFalsePositive", this);
                    this.rcIsVisibleFalsePositiveField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleFalsePositive", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleRevisionRequest {
            get {
                return this.rcIsVisibleRevisionRequestField;
            }
            set {
                if ((this.rcIsVisibleRevisionRequestField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcIsVisibleRevisionRequest", this);
                    this.rcIsVisibleRevisionRequestField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleRevisionRequest", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleFixed {
            get {
                return this.rcIsVisibleFixedField;
            }
            set {
                if ((this.rcIsVisibleFixedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcIsVisibleFixed", this);
                    this.rcIsVisibleFixedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleFixed", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RcUpdateDate {
            get {
                return this.rcUpdateDateField;
            }
            set {
                if ((this.rcUpdateDateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RcUpdateDate", this);
                    this.rcUpdateDateField = value;
                    this.OnAfterPropertyChanged("RcUpdateDate", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RcViewFilter RcViewFilters {
            get {
                if ((this.rcViewFiltersField == null)) {
                    this.rcViewFiltersField = new RcViewFilter();
                    this.OnAfterPropertyChanged("rcViewFiltersField", this);
                }
                return this.rcViewFiltersField;
            }
            set {
                if (((this.rcViewFiltersField == null) 
                            || (this.rcViewFiltersField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RcViewFilters", this);
                    this.rcViewFiltersField = value;
                    this.OnAfterPropertyChanged("RcViewFilters", this);
                }
            }
        }
        
        private static class ModelConverter {
            
            public static void Convert(Renrano.Data.Web.ProjectNode.ErrorDataDictionary_Model from_ver, ErrorDataDictionary target) {
                if (Renrano.Data.Web.ProjectNode.Models_ErrorDataDictionary.IsConvertModel(Renrano.Data.Web.ProjectNode.ErrorDataDictionary_Model.Value2, from_ver)) {
                    foreach (SoldafenErrorData error_data in target.SoldafenErrorDatas) {
                        error_data.StatusType = Renrano.Type.ApprovedStatusType.Unsupported.ToString();
                        error_data.Comment = string.Empty;
                    }
                }
                if (Renrano.Data.Web.ProjectNode.Models_ErrorDataDictionary.IsConvertModel(Renrano.Data.Web.ProjectNode.ErrorDataDictionary_Model.Value6, from_ver)) {
                    foreach (AbstractErrorData error_data in target.SoldafenErrorDatas) {
                        error_data.ErrorDate = target.SoldafenUpdateDate;
                    }
                    foreach (AbstractErrorData error_data in target.DrcErrorDatas) {
                        error_data.ErrorDate = target.DrcUpdateDate;
                    }
                    foreach (AbstractErrorData error_data in target.FrcErrorDatas) {
                        error_data.ErrorDate = target.FrcUpdateDate;
                    }
                }
            }
        }
    }
}
