using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Collections;
using System.Collections.ObjectModel;

using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.PCB
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.circuitboard.example/2011/pcb")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.circuitboard.example/2011/pcb", IsNullable=true)]
[System.Runtime.Serialization.DataContractAttribute(Name="ErrorDataDictionary", Namespace="http://schemas.circuitboard.example/2011/pcb")]
[ProtoBuf.ProtoContract]
public class ErrorDataDictionary : SerializableObject {
    
    private ErrorMarkCollection _error_mark_container;

    private Renrano.Utility.Collection.ListDictionary<DrcErrorData> _drc_error_type_table;
    
    private Renrano.Utility.Collection.ListDictionary<MrcErrorData> _mrc_error_type_table;
    
    private Renrano.Utility.Collection.ListDictionary<FrcErrorData> _frc_error_type_table;

    private IPCBDataCoreInfo _belong_data_core;

    private object drcField;

    private Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> drcErrorDatasField;

    private bool drcIsVisibleApprovedField;

    private bool drcIsVisibleUnsupportedField;

    private bool drcIsVisibleFalsePositiveField;

    private bool drcIsVisibleRevisionRequestField;

    private bool drcIsVisibleFixedField;

    private int drcDeletedCountField;

    private string drcNoticeField;

    private System.DateTime drcUpdateDateField;

    private object mrcField;

    private Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> mrcErrorDatasField;

    private bool mrcIsVisibleApprovedField;

    private bool mrcIsVisibleUnsupportedField;

    private bool mrcIsVisibleFalsePositiveField;

    private bool mrcIsVisibleRevisionRequestField;

    private bool mrcIsVisibleFixedField;

    private int mrcDeletedCountField;

    private string mrcNoticeField;

    private System.DateTime mrcUpdateDateField;

    private object frcField;

    private Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> frcErrorDatasField;

    private bool frcIsVisibleApprovedField;

    private bool frcIsVisibleUnsupportedField;

    private bool frcIsVisibleFalsePositiveField;

    private bool frcIsVisibleRevisionRequestField;

    private bool frcIsVisibleFixedField;

    private int frcDeletedCountField;

    private string frcNoticeField;

    private System.DateTime frcUpdateDateField;

    private object rule_checkField;

    private bool rcShowErrorField;

    private bool rcShowWarningField;

    private bool rcShowDRCField;

    private bool rcShowMRCField;

    private bool rcShowFRCField;

    private bool rcIsVisibleUnsupportedField;

    private bool rcIsVisibleApprovedField;

    private bool rcIsVisibleFalsePositiveField;

    private bool rcIsVisibleRevisionRequestField;

    private bool rcIsVisibleFixedField;

    private System.DateTime rcUpdateDateField;

    private Renrano.Data.PCB.RcViewFilter rcViewFiltersField;

    public void OptimizeErrorMark() {
        if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea) {
            (this.ErrorMarks as PcbErrorMarkABList)?.Optimize();
        }
    }

    private IList<ErrorMark> _error_marks;
    public (IDisposable, IList<ErrorMark>) GetErrorMarksWithCliping(BreadcrumbClipArg clip_arg) {
        if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea) {
            PcbErrorMarkABList ab_list = this.ErrorMarks as PcbErrorMarkABList;
            if (ab_list != null) {
                ab_list.BeginClip(new System.Drawing.RectangleLClass(clip_arg.X, clip_arg.Y, clip_arg.Right - clip_arg.X, clip_arg.Bottom - clip_arg.Y));
                return (new CallbackSection(() => ab_list.EndClip()), ab_list);
            }
        }
        return (null, ErrorMarks);
    }

    public IEnumerable<ErrorMark> GetErrorMakrs() {
        return ErrorMarks;
    }

    public ErrorMark GetObject(int id) {
        return _error_mark_container.FindById(id);
    }

    public ErrorMark GetObject(ErrorDataDictionaryType type, int index) {
        return _error_mark_container.FindByTypeAndIndex(type, index);
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("drc--------------------------------------------------------------------------------")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public object drc {
        get {
            return this.drcField;
        }
        set {
            if ((this.drcField == null) || (this.drcField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("drc");
                this.drcField = value;
                this.OnAfterPropertyChanged("drc");
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DrcErrorDatas")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> DrcErrorDatas {
        get {
            if ((this.drcErrorDatasField == null)) {
                this.drcErrorDatasField = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData>();
                this.OnAfterPropertyChanged("drcErrorDatasField");
            }
            return this.drcErrorDatasField;
        }
        set {
            if ((this.drcErrorDatasField == null) || (this.drcErrorDatasField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcErrorDatas");
                this.drcErrorDatasField = value;
                this.OnAfterPropertyChanged("DrcErrorDatas");
            }
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public IList<ErrorMark> ErrorMarks {
        get {
            return _error_marks;
        }
        private set {
            _error_marks = value;
        }
    }


    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public IPCBDataCoreInfo BelongDataCore {
        get { return _belong_data_core; }
        set {
            if (_belong_data_core == value) return;
            _belong_data_core = value;
            foreach (AbstractErrorData data in this.DrcErrorDatas) {
                data.BelongDataCore = value;
            }
            foreach (AbstractErrorData data in this.MrcErrorDatas) {
                data.BelongDataCore = value;
            }
            foreach (AbstractErrorData data in this.FrcErrorDatas) {
                data.BelongDataCore = value;
            }
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public ListDictionary<DrcErrorData> DrcErrorTypeTable {
        get {
            if (_drc_error_type_table == null) { _drc_error_type_table = new ListDictionary<DrcErrorData>(); }
            return _drc_error_type_table;
        }
    }
    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public ListDictionary<MrcErrorData> MrcErrorTypeTable {
        get {
            if (_mrc_error_type_table == null) { _mrc_error_type_table = new ListDictionary<MrcErrorData>(); }
            return _mrc_error_type_table;
        }
    }
    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public ListDictionary<FrcErrorData> FrcErrorTypeTable {
        get {
            if (_frc_error_type_table == null) { _frc_error_type_table = new ListDictionary<FrcErrorData>(); }
            return _frc_error_type_table;
        }
    }
    private bool _is_drc_over_limit;

    private bool _is_mrc_over_limit;

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int DrcErrorCount {
        get {
            return _adding_error_data_section == null ? DrcErrorTypeTable[ErrorType.Error.ToString()].Count - DrcApprovedErrorCount : _adding_error_data_section.ErrorCount;
        }
    }
    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int DrcWarningCount {
        get {
            return _adding_error_data_section == null ? DrcErrorTypeTable[ErrorType.Warning.ToString()].Count - DrcApprovedWarningCount : _adding_error_data_section.WarningCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int DrcApprovedErrorCount {
        get {
            return _adding_error_data_section == null ? DrcErrorTypeTable[ErrorType.Error.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedErrorCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int DrcApprovedWarningCount {
        get {
            return _adding_error_data_section == null ? DrcErrorTypeTable[ErrorType.Warning.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedWarningCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public bool IsDrcOverLimit {
        get { return _is_drc_over_limit; }
        set { this._is_drc_over_limit = value; }
    }




    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("mrc--------------------------------------------------------------------------------")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public object mrc {
        get {
            return this.mrcField;
        }
        set {
            if ((this.mrcField == null) || (this.mrcField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("mrc");
                this.mrcField = value;
                this.OnAfterPropertyChanged("mrc");
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MrcErrorDatas")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> MrcErrorDatas {
        get {
            if ((this.mrcErrorDatasField == null)) {
                this.mrcErrorDatasField = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData>();
                this.OnAfterPropertyChanged("mrcErrorDatasField");
            }
            return this.mrcErrorDatasField;
        }
        set {
            if ((this.mrcErrorDatasField == null) || (this.mrcErrorDatasField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcErrorDatas");
                this.mrcErrorDatasField = value;
                this.OnAfterPropertyChanged("MrcErrorDatas");
            }
        }
    }
    
    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int MrcErrorCount {
        get {
            return _adding_error_data_section == null ? MrcErrorTypeTable[ErrorType.Error.ToString()].Count - MrcApprovedErrorCount : _adding_error_data_section.ErrorCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int MrcWarningCount {
        get {
            return _adding_error_data_section == null ? MrcErrorTypeTable[ErrorType.Warning.ToString()].Count - MrcApprovedWarningCount : _adding_error_data_section.WarningCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int MrcApprovedErrorCount {
        get {
            return _adding_error_data_section == null ? MrcErrorTypeTable[ErrorType.Error.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedErrorCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int MrcApprovedWarningCount {
        get {
            return _adding_error_data_section == null ? MrcErrorTypeTable[ErrorType.Warning.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedWarningCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public bool IsMrcOverLimit {
        get { return _is_mrc_over_limit; }
        set { this._is_mrc_over_limit = value; }
    }

    #region FRC

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frc--------------------------------------------------------------------------------")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public object frc {
        get {
            return this.frcField;
        }
        set {
            if ((this.frcField == null) || (this.frcField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("frc");
                this.frcField = value;
                this.OnAfterPropertyChanged("frc");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FrcErrorDatas")]
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData> FrcErrorDatas {
        get {
            if ((this.frcErrorDatasField == null)) {
                this.frcErrorDatasField = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.AbstractErrorData>();
                this.OnAfterPropertyChanged("frcErrorDatasField");
            }
            return this.frcErrorDatasField;
        }
        set {
            if ((this.frcErrorDatasField == null) || (this.frcErrorDatasField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcErrorDatas");
                this.frcErrorDatasField = value;
                this.OnAfterPropertyChanged("FrcErrorDatas");
            }
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int FrcErrorCount {
        get {
            return _adding_error_data_section == null ? FrcErrorTypeTable[ErrorType.Error.ToString()].Count - FrcApprovedErrorCount : _adding_error_data_section.ErrorCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int FrcWarningCount {
        get {
            return _adding_error_data_section == null ? FrcErrorTypeTable[ErrorType.Warning.ToString()].Count - FrcApprovedWarningCount : _adding_error_data_section.WarningCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int FrcApprovedErrorCount {
        get {
            return _adding_error_data_section == null ? FrcErrorTypeTable[ErrorType.Error.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedErrorCount;
        }
    }

    [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
    public int FrcApprovedWarningCount {
        get {
            return _adding_error_data_section == null ? FrcErrorTypeTable[ErrorType.Warning.ToString()].Where(x => x.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported).Count() : _adding_error_data_section.ApprovedWarningCount;
        }
    }

    #endregion

    private AddingErrorDataSection _adding_error_data_section;

    public IDisposable CreateSection_AddingData(ErrorDataDictionaryType type) {
        if (_adding_error_data_section == null) {
            return (_adding_error_data_section = new AddingErrorDataSection(this, type));
        }
        return null;
    }

    public bool IsAddingData() {
        return _adding_error_data_section != null;
    }

    /// <summary>
    /// Clone All data
    /// </summary>
    public ErrorDataDictionary Clone(bool refresh_id) {
        ErrorDataDictionary dict = new ErrorDataDictionary();

        foreach (AbstractErrorData data in this.DrcErrorDatas) {
            dict.DrcErrorDatas.Add(data.Clone());
        }
        foreach (AbstractErrorData data in this.MrcErrorDatas) {
            dict.MrcErrorDatas.Add(data.Clone());
        }
        foreach (AbstractErrorData data in this.FrcErrorDatas) {
            dict.FrcErrorDatas.Add(data.Clone());
        }

        return dict;
    }

    public void Move(long move_x, long move_y) {

        foreach (DrcErrorData errorData in this.DrcErrorDatas) {
            errorData.Move(move_x, move_y);
        }
        foreach (MrcErrorData errorData in this.MrcErrorDatas) {
            errorData.Move(move_x, move_y);
        }
        foreach (FrcErrorData errorData in this.FrcErrorDatas) {
            errorData.Move(move_x, move_y);
        }

        // We should move every error mark.
        foreach (ErrorMark erroMark in _GetAllErrorMarks()) {
            erroMark.Move(move_x, move_y);
        }
        OptimizeErrorMark();
    }

    public void ClearAll()
    {
        if (_adding_error_data_section != null) throw new Exception("Error shouldn't be removed during the adding section.");
        this.DrcErrorDatas.Clear();
        this.MrcErrorDatas.Clear();
        this.FrcErrorDatas.Clear();
        _ClearErrorMarks();
    }

    public void ClearDrc()
    {
        if (_adding_error_data_section != null) throw new Exception("Error shouldn't be removed during the adding section.");
        this.DrcErrorDatas = new RaiseEventList<AbstractErrorData>();
        _drc_error_type_table = new ListDictionary<DrcErrorData>();
        foreach (ErrorMark ento in this._GetErrorMarks()) {
            if (ento.MarkType == ErrorDataDictionaryType.DRC) {
                _RemoveErrorMark(ento);
            }
        }
    }

    public void ClearMrc()
    {
        if (_adding_error_data_section != null) throw new Exception("Error shouldn't be removed during the adding section.");
        this.MrcErrorDatas = new RaiseEventList<AbstractErrorData>();
        _mrc_error_type_table = new ListDictionary<MrcErrorData>();
        foreach (ErrorMark ento in this._GetErrorMarks()) {
            if (ento.MarkType == ErrorDataDictionaryType.MRC) {
                _RemoveErrorMark(ento);
            }
        }
    }

    public void ClearFrc() {
        if (_adding_error_data_section != null) throw new Exception("Error shouldn't be removed during the adding section.");
        this.FrcErrorDatas = new RaiseEventList<AbstractErrorData>();
        _frc_error_type_table = new ListDictionary<FrcErrorData>();
        foreach (ErrorMark ento in this._GetErrorMarks()) {
            if (ento.MarkType == ErrorDataDictionaryType.FRC) {
                _RemoveErrorMark(ento);
            }
        }
    }

    public void ClearAddingErrorData() { _adding_error_data_section = null; }

    public void AddError(IRuleCheckErrorConfig config) {
        if (_adding_error_data_section == null) throw new Exception("AddingErrorDataSection should have been created before adding error.");
        _adding_error_data_section.AddError(config);
    }

    public void AddDrcError(DrcErrorConfig config) {
        if (_adding_error_data_section == null) throw new Exception("AddingErrorDataSection should have been created before adding error.");
        _adding_error_data_section.AddError(config);
    }

    private void _AddErrorMark(ErrorMark error_mark) {
        this.ErrorMarks.Add(error_mark);
        _error_mark_container.Add(error_mark);
    }
    private void _RemoveErrorMark(ErrorMark error_mark) {
        this.ErrorMarks.Remove(error_mark);
        _error_mark_container.Remove(error_mark);
    }
    private void _ClearErrorMarks() {
        this.ErrorMarks.Clear();
        _error_mark_container.Clear();
    }
    private void _ResetErrorMarks() {
        if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea) {
            ErrorMarks = new PcbErrorMarkABList();
        } else {
            this.ErrorMarks = new System.Collections.Generic.List<ErrorMark>();
        }
        _error_mark_container = new ErrorMarkCollection();
    }
    private IEnumerable<ErrorMark> _GetAllErrorMarks() {
        return _error_mark_container;
    }
    private IEnumerable<ErrorMark> _GetErrorMarks() {
        return _error_mark_container.ToArray();
    }
    private void _InitializeErrorMarks() {
        _ResetErrorMarks();
    }

    #region Comparison

    public bool ContainsKey(int id) {
        return GetObject(id) != null;
    }

    #endregion

    #region 초기화

    [OnDeserializing]
    private void _OnDeserializing(StreamingContext context)
    {
        this.DrcIsVisibleApproved = true;
        this.DrcIsVisibleUnsupported = true;
        this.DrcIsVisibleFalsePositive = true;
        this.DrcIsVisibleRevisionRequest = true;
        this.DrcIsVisibleFixed = true;
        this.MrcIsVisibleApproved = true;
        this.MrcIsVisibleUnsupported = true;
        this.MrcIsVisibleFalsePositive = true;
        this.MrcIsVisibleRevisionRequest = true;
        this.MrcIsVisibleFixed = true;
        this.FrcIsVisibleApproved = true;
        this.FrcIsVisibleUnsupported = true;
        this.FrcIsVisibleFalsePositive = true;
        this.FrcIsVisibleRevisionRequest = true;
        this.FrcIsVisibleFixed = true;
        this.RcShowError = true;
        this.RcShowWarning = true;
        this.RcShowDRC = true;
        this.RcShowMRC = true;
        this.RcShowFRC = true;
    }

    [OnDeserialized]
    private void _OnDeserialized(StreamingContext context)
    {
        this._InitializeErrorMarks();
        _drc_error_type_table = new ListDictionary<DrcErrorData>();
        _mrc_error_type_table = new ListDictionary<MrcErrorData>();
        _frc_error_type_table = new ListDictionary<FrcErrorData>();

        foreach (var pair in DrcErrorDatas.ToIndexPair()) this._errorDatas_AddValue(pair.Type1, pair.Type2);
        foreach (var pair in MrcErrorDatas.ToIndexPair()) this._errorDatas_AddValue(pair.Type1, pair.Type2);
        foreach (var pair in FrcErrorDatas.ToIndexPair()) this._errorDatas_AddValue(pair.Type1, pair.Type2);

        this.OptimizeErrorMark();

        this.DrcErrorDatas.AddValue -= _errorDatas_AddValue;
        this.DrcErrorDatas.RemoveValue -= _errorDatas_RemoveValue;
        this.DrcErrorDatas.AddValue += _errorDatas_AddValue;
        this.DrcErrorDatas.RemoveValue += _errorDatas_RemoveValue;

        this.MrcErrorDatas.AddValue -= _errorDatas_AddValue;
        this.MrcErrorDatas.RemoveValue -= _errorDatas_RemoveValue;
        this.MrcErrorDatas.AddValue += _errorDatas_AddValue;
        this.MrcErrorDatas.RemoveValue += _errorDatas_RemoveValue;

        this.FrcErrorDatas.AddValue -= _errorDatas_AddValue;
        this.FrcErrorDatas.RemoveValue -= _errorDatas_RemoveValue;
        this.FrcErrorDatas.AddValue += _errorDatas_AddValue;
        this.FrcErrorDatas.RemoveValue += _errorDatas_RemoveValue;

    }

    private class ErrorMarkCollection : ICollection<ErrorMark> {
 
        private Dictionary<int, ErrorMark> _id_to_erromark;
        private Dictionary<ErrorDataDictionaryType, Dictionary<int, ErrorMark>> _type_to_errormarks;

        internal ErrorMarkCollection() {
            _id_to_erromark = new Dictionary<int, ErrorMark>();
            _type_to_errormarks = new Dictionary<ErrorDataDictionaryType, Dictionary<int, ErrorMark>>();
        }

        public ErrorMark FindById(int id) {
            return _id_to_erromark.At(id);
        }
        public ErrorMark FindByTypeAndIndex(ErrorDataDictionaryType type, int index) {
            Dictionary<int, ErrorMark> type_dict = _type_to_errormarks.At(type);
            if (type_dict != null){
                return type_dict.At(index);
            }
            return null;
        }

        public int Count {
            get { return _id_to_erromark.Count; }
        }
        public bool IsReadOnly {
            get { return false; }
        }

        public void Add(ErrorMark item) {
            _id_to_erromark.Add(item.ID, item);

            Dictionary<int, ErrorMark> type_dict = _type_to_errormarks.At(item.MarkType);
            if (type_dict == null){
                type_dict = new Dictionary<int, ErrorMark>();
                _type_to_errormarks[item.MarkType] = type_dict;
            }
            type_dict[item.Index] = item;
        }
        public void Clear() {
            _id_to_erromark.Clear();
            _type_to_errormarks.Clear();
        }
        public bool Contains(ErrorMark item) {
            return _id_to_erromark.ContainsKey(item.ID);
        }
        public void CopyTo(ErrorMark[] array, int arrayIndex) {
            _id_to_erromark.Values.CopyTo(array, arrayIndex);
        }

        public IEnumerator<ErrorMark> GetEnumerator() {
            return _id_to_erromark.Values.GetEnumerator();
        }
        public bool Remove(ErrorMark item) {
            bool remove = _id_to_erromark.Remove(item.ID);

            Dictionary<int, ErrorMark> type_dict = _type_to_errormarks.At(item.MarkType);
            if (type_dict != null){
                type_dict.Remove(item.Index);
                if (type_dict.Count == 0) {
                    _type_to_errormarks.Remove(item.MarkType);
                }
            }
            return remove;
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    #endregion

    private void _errorDatas_AddValue(int index, AbstractErrorData data)
    {
        var drc_data = data as DrcErrorData;

        if (drc_data != null) {
            _drc_error_type_table[drc_data.ErrorType].Add(drc_data);
            _AddErrorMark(new ErrorMark(ErrorDataDictionaryType.DRC, data));
        } else {

            var mrc_data = data as MrcErrorData;
            if (mrc_data != null) {

                _mrc_error_type_table[mrc_data.ErrorType].Add(mrc_data);
                _AddErrorMark(new ErrorMark(ErrorDataDictionaryType.MRC, data));
            } else {

                var frc_data = data as FrcErrorData;
                if (frc_data != null) {

                    _frc_error_type_table[frc_data.ErrorType].Add(frc_data);
                    _AddErrorMark(new ErrorMark(ErrorDataDictionaryType.FRC, data));
                }
            }
        }

        data.BelongDataCore = this.BelongDataCore;
    }
    private void _errorDatas_RemoveValue(int index, AbstractErrorData data)
    {

        var drc_data = data as DrcErrorData;
        if (drc_data != null) {
            _drc_error_type_table[drc_data.ErrorType].Remove(drc_data);
        } else {

            var mrc_data = data as MrcErrorData;
            if (mrc_data != null) {
                _mrc_error_type_table[mrc_data.ErrorType].Remove(mrc_data);
            } else {

                var frc_data = data as FrcErrorData;
                if (frc_data != null) {
                    _frc_error_type_table[frc_data.ErrorType].Remove(frc_data);
                }
            }
        }

        data.BelongDataCore = null;
    }

    protected override void EntityBaseInitialized() {
        base.EntityBaseInitialized();
        this._OnDeserialized(new StreamingContext());
    }

    #region PropertyChanged

    protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
    {
        base.OnBeforePropertyChanged(propertyName, sender);

        switch (propertyName) {

            case "DrcErrorDatas":
                var drc_list = this.DrcErrorDatas;
                drc_list.AddValue -= this._errorDatas_AddValue;
                drc_list.RemoveValue -= this._errorDatas_RemoveValue;
                break;

            case "MrcErrorDatas":
                var mrc_list = this.MrcErrorDatas;
                mrc_list.AddValue -= this._errorDatas_AddValue;
                mrc_list.RemoveValue -= this._errorDatas_RemoveValue;
                break;

            case "FrcErrorDatas":
                var frc_list = this.FrcErrorDatas;
                frc_list.AddValue -= this._errorDatas_AddValue;
                frc_list.RemoveValue -= this._errorDatas_RemoveValue;
                break;

            default: break;
        }
    }

    protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
    {
        switch (propertyName) {

            case "DrcErrorDatas":
                var drc_list = this.DrcErrorDatas;
                drc_list.AddValue -= this._errorDatas_AddValue;
                drc_list.RemoveValue -= this._errorDatas_RemoveValue;
                drc_list.AddValue += this._errorDatas_AddValue;
                drc_list.RemoveValue += this._errorDatas_RemoveValue;
                break;

            case "MrcErrorDatas":
                var mrc_list = this.MrcErrorDatas;
                mrc_list.AddValue -= this._errorDatas_AddValue;
                mrc_list.RemoveValue -= this._errorDatas_RemoveValue;
                mrc_list.AddValue += this._errorDatas_AddValue;
                mrc_list.RemoveValue += this._errorDatas_RemoveValue;
                break;
            case "FrcErrorDatas":
                var frc_list = this.FrcErrorDatas;
                frc_list.AddValue -= this._errorDatas_AddValue;
                frc_list.RemoveValue -= this._errorDatas_RemoveValue;
                frc_list.AddValue += this._errorDatas_AddValue;
                frc_list.RemoveValue += this._errorDatas_RemoveValue;
                break;

            default: break;
        }

        base.OnAfterPropertyChanged(propertyName, sender);
    }

    #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rule_check--------------------------------------------------------------------------------")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object rule_check
        {
            get
            {
                return this.rule_checkField;
            }
            set
            {
                if ((this.rule_checkField == null) || (this.rule_checkField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("rule_check");
                    this.rule_checkField = value;
                    this.OnAfterPropertyChanged("rule_check");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowError
        {
            get
            {
                return this.rcShowErrorField;
            }
            set
            {
                if ((this.rcShowErrorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcShowError");
                    this.rcShowErrorField = value;
                    this.OnAfterPropertyChanged("RcShowError");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowWarning
        {
            get
            {
                return this.rcShowWarningField;
            }
            set
            {
                if ((this.rcShowWarningField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcShowWarning");
                    this.rcShowWarningField = value;
                    this.OnAfterPropertyChanged("RcShowWarning");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowDRC
        {
            get
            {
                return this.rcShowDRCField;
            }
            set
            {
                if ((this.rcShowDRCField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcShowDRC");
                    this.rcShowDRCField = value;
                    this.OnAfterPropertyChanged("RcShowDRC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowMRC
        {
            get
            {
                return this.rcShowMRCField;
            }
            set
            {
                if ((this.rcShowMRCField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcShowMRC");
                    this.rcShowMRCField = value;
                    this.OnAfterPropertyChanged("RcShowMRC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcShowFRC
        {
            get
            {
                return this.rcShowFRCField;
            }
            set
            {
                if ((this.rcShowFRCField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcShowFRC");
                    this.rcShowFRCField = value;
                    this.OnAfterPropertyChanged("RcShowFRC");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleUnsupported
        {
            get
            {
                return this.rcIsVisibleUnsupportedField;
            }
            set
            {
                if ((this.rcIsVisibleUnsupportedField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcIsVisibleUnsupported");
                    this.rcIsVisibleUnsupportedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleUnsupported");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleApproved
        {
            get
            {
                return this.rcIsVisibleApprovedField;
            }
            set
            {
                if ((this.rcIsVisibleApprovedField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcIsVisibleApproved");
                    this.rcIsVisibleApprovedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleApproved");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleFalsePositive
        {
            get
            {
                return this.rcIsVisibleFalsePositiveField;
            }
            set
            {
                if ((this.rcIsVisibleFalsePositiveField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcIsVisibleFalsePositive");
                    this.rcIsVisibleFalsePositiveField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleFalsePositive");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleRevisionRequest
        {
            get
            {
                return this.rcIsVisibleRevisionRequestField;
            }
            set
            {
                if ((this.rcIsVisibleRevisionRequestField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcIsVisibleRevisionRequest");
                    this.rcIsVisibleRevisionRequestField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleRevisionRequest");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RcIsVisibleFixed
        {
            get
            {
                return this.rcIsVisibleFixedField;
            }
            set
            {
                if ((this.rcIsVisibleFixedField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcIsVisibleFixed");
                    this.rcIsVisibleFixedField = value;
                    this.OnAfterPropertyChanged("RcIsVisibleFixed");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RcUpdateDate
        {
            get
            {
                return this.rcUpdateDateField;
            }
            set
            {
                if ((this.rcUpdateDateField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcUpdateDate");
                    this.rcUpdateDateField = value;
                    this.OnAfterPropertyChanged("RcUpdateDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.RcViewFilter RcViewFilters {
            get {
                if ((this.rcViewFiltersField == null)) {
                    this.rcViewFiltersField = new Renrano.Data.PCB.RcViewFilter();
                    this.OnAfterPropertyChanged("rcViewFiltersField");
                }
                return this.rcViewFiltersField;
            }
            set {
                if ((this.rcViewFiltersField == null) || (this.rcViewFiltersField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RcViewFilters");
                    this.rcViewFiltersField = value;
                    this.OnAfterPropertyChanged("RcViewFilters");
                }
            }
        }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool DrcIsVisibleApproved {
        get {
            return this.drcIsVisibleApprovedField;
        }
        set {
            if ((this.drcIsVisibleApprovedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcIsVisibleApproved");
                this.drcIsVisibleApprovedField = value;
                this.OnAfterPropertyChanged("DrcIsVisibleApproved");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool DrcIsVisibleUnsupported {
        get {
            return this.drcIsVisibleUnsupportedField;
        }
        set {
            if ((this.drcIsVisibleUnsupportedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcIsVisibleUnsupported");
                this.drcIsVisibleUnsupportedField = value;
                this.OnAfterPropertyChanged("DrcIsVisibleUnsupported");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool DrcIsVisibleFalsePositive {
        get {
            return this.drcIsVisibleFalsePositiveField;
        }
        set {
            if ((this.drcIsVisibleFalsePositiveField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcIsVisibleFalsePositive");
                this.drcIsVisibleFalsePositiveField = value;
                this.OnAfterPropertyChanged("DrcIsVisibleFalsePositive");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool DrcIsVisibleRevisionRequest {
        get {
            return this.drcIsVisibleRevisionRequestField;
        }
        set {
            if ((this.drcIsVisibleRevisionRequestField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcIsVisibleRevisionRequest");
                this.drcIsVisibleRevisionRequestField = value;
                this.OnAfterPropertyChanged("DrcIsVisibleRevisionRequest");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool DrcIsVisibleFixed {
        get {
            return this.drcIsVisibleFixedField;
        }
        set {
            if ((this.drcIsVisibleFixedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcIsVisibleFixed");
                this.drcIsVisibleFixedField = value;
                this.OnAfterPropertyChanged("DrcIsVisibleFixed");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int DrcDeletedCount {
        get {
            return this.drcDeletedCountField;
        }
        set {
            if ((this.drcDeletedCountField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcDeletedCount");
                this.drcDeletedCountField = value;
                this.OnAfterPropertyChanged("DrcDeletedCount");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string DrcNotice {
        get {
            return this.drcNoticeField;
        }
        set {
            if ((this.drcNoticeField == null) || (this.drcNoticeField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcNotice");
                this.drcNoticeField = value;
                this.OnAfterPropertyChanged("DrcNotice");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime DrcUpdateDate {
        get {
            return this.drcUpdateDateField;
        }
        set {
            if ((this.drcUpdateDateField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("DrcUpdateDate");
                this.drcUpdateDateField = value;
                this.OnAfterPropertyChanged("DrcUpdateDate");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool MrcIsVisibleApproved {
        get {
            return this.mrcIsVisibleApprovedField;
        }
        set {
            if ((this.mrcIsVisibleApprovedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcIsVisibleApproved");
                this.mrcIsVisibleApprovedField = value;
                this.OnAfterPropertyChanged("MrcIsVisibleApproved");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool MrcIsVisibleUnsupported {
        get {
            return this.mrcIsVisibleUnsupportedField;
        }
        set {
            if ((this.mrcIsVisibleUnsupportedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcIsVisibleUnsupported");
                this.mrcIsVisibleUnsupportedField = value;
                this.OnAfterPropertyChanged("MrcIsVisibleUnsupported");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool MrcIsVisibleFalsePositive {
        get {
            return this.mrcIsVisibleFalsePositiveField;
        }
        set {
            if ((this.mrcIsVisibleFalsePositiveField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcIsVisibleFalsePositive");
                this.mrcIsVisibleFalsePositiveField = value;
                this.OnAfterPropertyChanged("MrcIsVisibleFalsePositive");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool MrcIsVisibleRevisionRequest {
        get {
            return this.mrcIsVisibleRevisionRequestField;
        }
        set {
            if ((this.mrcIsVisibleRevisionRequestField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcIsVisibleRevisionRequest");
                this.mrcIsVisibleRevisionRequestField = value;
                this.OnAfterPropertyChanged("MrcIsVisibleRevisionRequest");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool MrcIsVisibleFixed {
        get {
            return this.mrcIsVisibleFixedField;
        }
        set {
            if ((this.mrcIsVisibleFixedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcIsVisibleFixed");
                this.mrcIsVisibleFixedField = value;
                this.OnAfterPropertyChanged("MrcIsVisibleFixed");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int MrcDeletedCount {
        get {
            return this.mrcDeletedCountField;
        }
        set {
            if ((this.mrcDeletedCountField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcDeletedCount");
                this.mrcDeletedCountField = value;
                this.OnAfterPropertyChanged("MrcDeletedCount");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string MrcNotice {
        get {
            return this.mrcNoticeField;
        }
        set {
            if ((this.mrcNoticeField == null) || (this.mrcNoticeField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcNotice");
                this.mrcNoticeField = value;
                this.OnAfterPropertyChanged("MrcNotice");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime MrcUpdateDate {
        get {
            return this.mrcUpdateDateField;
        }
        set {
            if ((this.mrcUpdateDateField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("MrcUpdateDate");
                this.mrcUpdateDateField = value;
                this.OnAfterPropertyChanged("MrcUpdateDate");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool FrcIsVisibleApproved {
        get {
            return this.frcIsVisibleApprovedField;
        }
        set {
            if ((this.frcIsVisibleApprovedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcIsVisibleApproved");
                this.frcIsVisibleApprovedField = value;
                this.OnAfterPropertyChanged("FrcIsVisibleApproved");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool FrcIsVisibleUnsupported {
        get {
            return this.frcIsVisibleUnsupportedField;
        }
        set {
            if ((this.frcIsVisibleUnsupportedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcIsVisibleUnsupported");
                this.frcIsVisibleUnsupportedField = value;
                this.OnAfterPropertyChanged("FrcIsVisibleUnsupported");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool FrcIsVisibleFalsePositive {
        get {
            return this.frcIsVisibleFalsePositiveField;
        }
        set {
            if ((this.frcIsVisibleFalsePositiveField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcIsVisibleFalsePositive");
                this.frcIsVisibleFalsePositiveField = value;
                this.OnAfterPropertyChanged("FrcIsVisibleFalsePositive");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool FrcIsVisibleRevisionRequest {
        get {
            return this.frcIsVisibleRevisionRequestField;
        }
        set {
            if ((this.frcIsVisibleRevisionRequestField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcIsVisibleRevisionRequest");
                this.frcIsVisibleRevisionRequestField = value;
                this.OnAfterPropertyChanged("FrcIsVisibleRevisionRequest");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool FrcIsVisibleFixed {
        get {
            return this.frcIsVisibleFixedField;
        }
        set {
            if ((this.frcIsVisibleFixedField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcIsVisibleFixed");
                this.frcIsVisibleFixedField = value;
                this.OnAfterPropertyChanged("FrcIsVisibleFixed");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int FrcDeletedCount {
        get {
            return this.frcDeletedCountField;
        }
        set {
            if ((this.frcDeletedCountField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcDeletedCount");
                this.frcDeletedCountField = value;
                this.OnAfterPropertyChanged("FrcDeletedCount");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string FrcNotice {
        get {
            return this.frcNoticeField;
        }
        set {
            if ((this.frcNoticeField == null) || (this.frcNoticeField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcNotice");
                this.frcNoticeField = value;
                this.OnAfterPropertyChanged("FrcNotice");
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime FrcUpdateDate {
        get {
            return this.frcUpdateDateField;
        }
        set {
            if ((this.frcUpdateDateField.Equals(value) != true)) {
                this.OnBeforePropertyChanged("FrcUpdateDate");
                this.frcUpdateDateField = value;
                this.OnAfterPropertyChanged("FrcUpdateDate");
            }
        }
    }

    public ErrorDataDictionary() {
                this.drcIsVisibleApprovedField = true;
                this.drcIsVisibleUnsupportedField = true;
                this.drcIsVisibleFalsePositiveField = true;
                this.drcIsVisibleRevisionRequestField = true;
                this.drcIsVisibleFixedField = true;
                this.mrcIsVisibleApprovedField = true;
                this.mrcIsVisibleUnsupportedField = true;
                this.mrcIsVisibleFalsePositiveField = true;
                this.mrcIsVisibleRevisionRequestField = true;
                this.mrcIsVisibleFixedField = true;
                this.frcIsVisibleApprovedField = true;
                this.frcIsVisibleUnsupportedField = true;
                this.frcIsVisibleFalsePositiveField = true;
                this.frcIsVisibleRevisionRequestField = true;
                this.frcIsVisibleFixedField = true;
                this.rcShowErrorField = true;
                this.rcShowWarningField = true;
                this.rcShowDRCField = true;
                this.rcShowMRCField = true;
                this.rcShowFRCField = true;
                this.rcIsVisibleUnsupportedField = true;
                this.rcIsVisibleApprovedField = true;
                this.rcIsVisibleFalsePositiveField = true;
                this.rcIsVisibleRevisionRequestField = true;
                this.rcIsVisibleFixedField = true;
        }
}
}
