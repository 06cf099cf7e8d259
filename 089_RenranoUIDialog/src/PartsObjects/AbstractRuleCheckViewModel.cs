/*
 * Keeps the rule check results of one sheet for a panel and its grid. _load wraps each error of an
 * IRuleCheckResultModel as an AbstractRcErrorDataView in ErrorDatas, which holds every row. It
 * also fills ErrorDataSource, the collection the grid shows. Refresh and ClearFilter rebuild that
 * grid list from the rows that pass the current flags and filters, then recount the SOLDAFEN, DRC,
 * MRC and FRC rows and build a summary text. SerializeData writes the panel settings back to the
 * model and, when rows or listed properties changed, rebuilds the model's error marks from
 * ErrorDatas. Each reactive property forwards its changes to PropertyChanged. A change of a row's
 * approval status triggers a recount, which can be deferred through a scope.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.IO;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ルールチェックパネル、ビューモデル
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Entity", Namespace = "http://schema.example/2011")]//シリアライズでのエラー対策
    public class AbstractRuleCheckViewModel : Entity, INotifyPropertyChanged
    {
        #region events

        /// <summary>
        /// Raised by the reactive property subscriptions through _raise_event, and directly by
        /// _do_filter and _create_error_datasource, which report ErrorDataSource and DeletedCount
        /// without replacing their values.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion events

        #region public properties

        /// <summary>
        /// パネルが利用可能か
        /// </summary>
        public ReactiveProperty<bool> IsAttached { get; protected set; }

        /// <summary>
        ///  エラー詳細情報の表示設定クラス
        /// </summary>
        public ReactiveProperty<RcVisibleSettingForViewModel> RcVisibleSettings { get; private set; }

        /// <summary>
        ///  ERCの数を表示するか表示フラグ
        /// </summary>
        public ReactiveProperty<bool> ShowSOLDAFEN { get; set; }

        /// <summary>
        ///  DRCの数を表示するフラグ
        /// </summary>
        public ReactiveProperty<bool> ShowDRC { get; set; }

        /// <summary>
        /// MRCの数を表示するか表示フラグ
        /// </summary>
        public ReactiveProperty<bool> ShowMRC { get; set; }

        /// <summary>
        /// FRCの数を表示するか表示フラグ
        /// </summary>
        public ReactiveProperty<bool> ShowFRC { get; set; }

        /// <summary>
        /// ERCのエラーと警告の数を表す文字列
        /// </summary>
        public ReactiveProperty<string> SOLDAFENCountStr { get; set; }

        /// <summary>
        /// DRCのエラーと警告の数を表す文字列
        /// </summary>
        public ReactiveProperty<string> DRCCountStr { get; set; }

        /// <summary>
        /// MRCのエラーと警告の数を表す文字列
        /// </summary>
        public ReactiveProperty<string> MRCCountStr { get; set; }

        /// <summary>
        /// FRCのエラーと警告の数を表す文字列
        /// </summary>
        public ReactiveProperty<string> FRCCountStr { get; set; }

        /// <summary>
        /// エラー情報
        /// </summary>
        public ReactiveProperty<string> ErrorInfo { get; set; }

        /// <summary>
        /// CCM2を使用するかフラグ
        /// </summary>
        public ReactiveProperty<bool> UseCCM { get; set; }

        /// <summary>
        /// グリッド表示用のリスト
        /// </summary>
        public ReactiveProperty<RuleCheckErrorDataCollection> ErrorDataSource { get; set; }

        /// <summary>
        /// エラー情報のリスト
        /// </summary>
        public RuleCheckErrorDataCollection ErrorDatas { get; set; }

        /// <summary>
        /// 削除数
        /// </summary>
        public ReactiveProperty<RcErrorDataViewModelDeleteCount> DeletedCount { get; set; }

        /// <summary>
        /// 注意書き
        /// </summary>
        public ReactiveProperty<string> Notice { get; set; }

        /// <summary>
        /// ルールチェック単位系
        /// </summary>
        public ReactiveProperty<string> Unit { get; set; }

        /// <summary>
        /// 表示フィルターの種類
        /// </summary>
        public ReactiveProperty<IRuleCheckPanelViewFilter> ViewFilter { get; set; }

        #endregion public properties

        #region protected properties

        /// <summary>
        /// 廃棄管理インスタンス
        /// </summary>
        protected readonly System.Reactive.Disposables.CompositeDisposable disposables = new System.Reactive.Disposables.CompositeDisposable();

        /// <summary>
        /// シリアライズするか
        /// </summary>
        protected bool _permit_serialize = true;

        /// <summary>
        /// WPFで行表示を行うフラグ
        /// </summary>
        bool _is_wpf = false;

        #endregion protected properties

        #region private properties

        /// <summary>
        /// エラー情報をセーブするか対象のプロパティ
        /// </summary>
        private static readonly string[] _save_properties = new string[]
        {
            nameof(RcVisibleSettings),
            nameof(ShowSOLDAFEN),
            nameof(ShowDRC),
            nameof(ShowMRC),
            nameof(ShowFRC),
            nameof(SOLDAFENCountStr),
            nameof(DRCCountStr),
            nameof(MRCCountStr),
            nameof(FRCCountStr),
            nameof(Notice),
            nameof(ViewFilter),
            nameof(Unit)
        };

        /// <summary>
        /// エラー情報を編集するか対象のプロパティ
        /// </summary>
        private static readonly string[] _edit_properties = new string[]
        {
            nameof(SOLDAFENCountStr),
            nameof(DRCCountStr),
            nameof(MRCCountStr),
            nameof(RcVisibleSettings),
            nameof(ShowSOLDAFEN),
            nameof(ShowDRC),
            nameof(ShowMRC),
            nameof(ShowFRC),
            nameof(Notice),
            nameof(ViewFilter),
            nameof(Unit)
        };

        /// <summary>
        /// 強制的なエラーと警告の数えなおし処理を遅延実行するためのクラス
        /// </summary>
        private LazyProcess _lazy_count_error_and_warning;

        #endregion private properties

        #region constructor

        /// <summary>
        /// RcVisibleSettings starts with a null value and is set only by _import_setting, so
        /// _any_filter, _count_error_and_warning and _export_setting need a prior _load.
        /// </summary>
        public AbstractRuleCheckViewModel()
        {
            // Every property is added to disposables so that Dispose releases them together. The
            // count strings start as I18N.none, the same text _to_count_str returns when a family
            // has no rows.
            IsAttached = new ReactiveProperty<bool>(false).AddTo(disposables);
            RcVisibleSettings = new ReactiveProperty<RcVisibleSettingForViewModel>().AddTo(disposables);
            ShowSOLDAFEN = new ReactiveProperty<bool>(false).AddTo(disposables);
            ShowDRC = new ReactiveProperty<bool>(false).AddTo(disposables);
            ShowMRC = new ReactiveProperty<bool>(false).AddTo(disposables);
            ShowFRC = new ReactiveProperty<bool>(false).AddTo(disposables);
            SOLDAFENCountStr = new ReactiveProperty<string>(I18N.none).AddTo(disposables);
            DRCCountStr = new ReactiveProperty<string>(I18N.none).AddTo(disposables);
            MRCCountStr = new ReactiveProperty<string>(I18N.none).AddTo(disposables);
            FRCCountStr = new ReactiveProperty<string>(I18N.none).AddTo(disposables);
            ErrorInfo = new ReactiveProperty<string>(string.Empty).AddTo(disposables);
            ErrorDataSource = new ReactiveProperty<RuleCheckErrorDataCollection>(new RuleCheckErrorDataCollection()).AddTo(disposables);
            DeletedCount = new ReactiveProperty<RcErrorDataViewModelDeleteCount>(new RcErrorDataViewModelDeleteCount()).AddTo(disposables);
            Notice = new ReactiveProperty<string>().AddTo(disposables);
            Unit = new ReactiveProperty<string>().AddTo(disposables);
            ViewFilter = new ReactiveProperty<IRuleCheckPanelViewFilter>(new NullRuleCheckPanelViewFilter()).AddTo(disposables);
            // Read once from Parts.UseCcm2IO when the instance is built. UseCCM gets no
            // subscription below, so changing it raises no PropertyChanged from this class.
            UseCCM = new ReactiveProperty<bool>(Renrano.Data.IO.Parts.UseCcm2IO).AddTo(disposables);

            // Each subscription turns a value change into PropertyChanged under the property's own
            // name, which lets bindings that only know INotifyPropertyChanged follow the reactive
            // values.
            IsAttached.Subscribe(_ => _raise_event(nameof(IsAttached)));

            RcVisibleSettings.Subscribe(_ => _raise_event(nameof(RcVisibleSettings)));
            ShowSOLDAFEN.Subscribe(_ => _raise_event(nameof(ShowSOLDAFEN)));
            ShowDRC.Subscribe(_ => _raise_event(nameof(ShowDRC)));
            ShowMRC.Subscribe(_ => _raise_event(nameof(ShowMRC)));
            ShowFRC.Subscribe(_ => _raise_event(nameof(ShowFRC)));
            SOLDAFENCountStr.Subscribe(_ => _raise_event(nameof(SOLDAFENCountStr)));
            DRCCountStr.Subscribe(_ => _raise_event(nameof(DRCCountStr)));
            MRCCountStr.Subscribe(_ => _raise_event(nameof(MRCCountStr)));
            FRCCountStr.Subscribe(_ => _raise_event(nameof(FRCCountStr)));
            ErrorInfo.Subscribe(_ => _raise_event(nameof(ErrorInfo)));
            ErrorDataSource.Subscribe(_ => _raise_event(nameof(ErrorDataSource)));
            DeletedCount.Subscribe(_ => _raise_event(nameof(DeletedCount)));
            Notice.Subscribe(_ => _raise_event(nameof(Notice)));
            Unit.Subscribe(_ => _raise_event(nameof(Unit)));
            ViewFilter.Subscribe(_ => _raise_event(nameof(ViewFilter)));

            // ErrorDatas holds every loaded row, while ErrorDataSource.Value holds only the rows
            // currently handed to the grid.
            ErrorDatas = new RuleCheckErrorDataCollection();
            // Wraps the recount so that _on_status_type_changed and
            // CreateSectionLazyCountErrorAndWarning drive the same LazyProcess instance.
            _lazy_count_error_and_warning = new LazyProcess(_count_error_and_warning, true);
        }
        #endregion constructor

        #region public methods

        /// <summary>
        /// すべてのエラーまたは警告を削除する
        /// </summary>
        public void RemoveAll()
        {
            // After clearing, the grid list is rebuilt empty with the status listener attached
            // again, so rows added later still report their changes.
            ErrorDatas.Clear();
            _create_error_datasource(ErrorDatas, true);
            _raise_event(nameof(ErrorDatas));
        }

        /// <summary>
        /// リフレッシュする
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        public virtual void Refresh(IRuleCheckResultModel model = null)
        {
            // Filtering and counting run first, so the comparison below sees the grid list as it
            // stands now.
            _do_filter();
            _count_error_and_warning();

            // A null model only refreshes the view and never writes back.
            if (model is null)
                return;

            // Compares the model's error count with the grid rows that pass _any_filter. For
            // example, 10 marks in the model and 8 passing rows give a mismatch, so all of
            // ErrorDatas is written back to the model and counted again.
            int num = model.GetErrorData().Count();
            int disp_error_count = ErrorDataSource.Value
                .Where(view => _any_filter(view))
                .Count();

            if (num != disp_error_count)
            {
                //デシリアライズ
                _recreate_error_data(model);
                _count_error_and_warning();
            }
        }

        /// <summary>
        /// WPFで動作させるように強制指定する
        /// </summary>
        public void NotifyUseSpreadWPF()
        {
            // Once set, the flag stays on, and _do_filter then only signals ErrorDataSource
            // instead of rebuilding it.
            _is_wpf = true;
        }

        /// <summary>
        /// フィルター中のインスタンスIDを取得する
        /// </summary>
        public IEnumerable<int> GetFilterInstanceIds()
        {
            // Lazily evaluated, so the filter is checked against the rows and settings present at
            // the time the caller enumerates it, not when the method is called.
            foreach (var error in ErrorDatas)
                if (_any_filter(error))
                    yield return error.InstanceID;
        }

        /// <summary>
        /// パネルを使用しない
        /// </summary>
        public virtual void Detach()
        {
            // Resets the panel to an empty state. Every family flag is turned on and every count
            // goes back to none, while RcVisibleSettings, ViewFilter and Unit keep their values.
            ShowSOLDAFEN.Value = true;
            ShowDRC.Value = true;
            ShowMRC.Value = true;
            ShowFRC.Value = true;
            SOLDAFENCountStr.Value = I18N.none;
            DRCCountStr.Value = I18N.none;
            MRCCountStr.Value = I18N.none;
            FRCCountStr.Value = I18N.none;
            ErrorInfo.Value = "";
            DeletedCount.Value = new RcErrorDataViewModelDeleteCount();
            Notice.Value = null;
            ErrorDatas.Clear();
            // The list is rebuilt without the status listener, so a detached panel does not
            // recount when a row changes.
            _create_error_datasource(ErrorDatas, false);

            // Set last so that anything reacting to IsAttached sees the cleared data.
            IsAttached.Value = false;
        }

        /// <summary>
        /// 指定したコードのエラーデータを表示対象から消去する
        /// </summary>
        /// <param name="codes">削除するエラーデータのコード</param>
        public virtual void Remove(IEnumerable<string> codes)
        {
            // The set gives constant-time lookups for each of the three passes over the rows
            // below.
            var targets = new HashSet<string>(codes);

            // Counts are taken from the old ErrorDatas before it is replaced. Doing it later would
            // find no matching rows. For example, codes {"A"} matching two DRC rows and one SOLDAFEN
            // row give {DRC: 2, SOLDAFEN: 1}. Duplicate codes collapse in the HashSet, and a null codes
            // argument throws.
            var count = ErrorDatas
                .Where(error => targets.Contains(error.Code))
                .GroupBy(error => error.GetRuleCheckPanelRowType())
                .ToDictionary(grp => grp.Key, grp => grp.Count());

            // ErrorDatas is replaced with a new collection rather than cleared, so a caller still
            // holding the old collection keeps the old rows.
            ErrorDatas = new RuleCheckErrorDataCollection(ErrorDatas
                .Where(error => !targets.Contains(error.Code))
                .ToArray());
            // Built from the current grid rows rather than from ErrorDatas, so rows already hidden
            // by the filter stay hidden and the listener is attached again.
            _create_error_datasource(ErrorDataSource.Value
                .Where(error => !targets.Contains(error.Code))
                .ToArray());
            foreach (var c in count)
                DeletedCount.Value.Remove(c.Key, c.Value);
            // Because the row count now differs from the model's mark count, the next
            // SerializeData call with a save property rewrites the marks, as _is_edit_error_data
            // checks.
            _raise_event(nameof(ErrorDatas));
        }

        /// <summary>
        /// モデルからデータのデシリアライズ
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        public void DerializeData(IRuleCheckResultModel model)
        {
            // Forwards to _load, which turns off serialization while the model is read.
            _load(model);
        }

        /// <summary>
        /// モデルデータのシリアライズ
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        /// <param name="property_names">更新されたプロパティ名一覧</param>
        /// <param name="need_mark_edit">編集を記録する必要があるか</param>
        public void SerializeData(IRuleCheckResultModel model, IEnumerable<string> property_names, bool need_mark_edit = true)
        {
            // The names are put into a set once and then checked against both property lists. A
            // null sequence throws here.
            var property_names_hash = property_names.ToHashSet();
            if (_is_save(property_names_hash))
            {
                // The edit check is evaluated before _save is entered. If _save then returns early
                // because a load or rebuild is running, nothing at all is written.
                _save(model, _is_edit_error_data(model, property_names_hash), need_mark_edit);
            }
        }

        /// <summary>
        /// フィルターを解除する
        /// </summary>
        public void ClearFilter()
        {
            // Applies the current flags and filters again and recounts, as Refresh does without a
            // model. It changes none of the Show flags, RcVisibleSettings or ViewFilter itself.
            _do_filter();
            _count_error_and_warning();
        }

        /// <summary>
        /// ビューの中身を返す
        /// </summary>
        /// <remarks>ビューは落とすかもしれないので、呼び出し側は参照を持ったままでは使用しないでください。</remarks>
        public virtual AbstractRcErrorDataView GetViewItem(IRuleCheckPanelErrorRow rule_check_panel_error_row)
        {
            var view_type = rule_check_panel_error_row.GetType();
            var raw_type = _get_raw_type();

            if (view_type != raw_type)
                return null;

            // Rows are looked up by the key built from the given row, and null comes back when
            // ErrorDatas has no entry for it.
            var key = new RuleCheckErrorDataCollectionKey(rule_check_panel_error_row);

            if (!ErrorDatas.ContainsKey(key))
                return null;

            return ErrorDatas.AtByKey(key);
        }

        /// <summary>
        /// カウント処理を遅延するスコープを作成する
        /// </summary>
        public IDisposable CreateSectionLazyCountErrorAndWarning()
        {
            // Hands out the scope object of the LazyProcess that wraps _count_error_and_warning.
            // Status changes request their recount through the same LazyProcess, so callers that
            // change many rows can hold this scope around the changes. How a request is deferred
            // is left to LazyProcess.
            return _lazy_count_error_and_warning.CreateSectionLazy();
        }
        #endregion public methods

        #region private methods
        /// <summary>
        /// エラーが編集されたときのコールバック
        /// </summary>
        /// <param name="selection">編集されたエラー情報</param>
        /// <param name="property_name">編集されたプロパティ</param>
        private void _on_status_type_changed(AbstractRcErrorDataView selection, string property_name)
        {
            // Any edited row property is passed on to this view model's listeners under the row's
            // property name.
            _raise_event(property_name);
            // Only an approval status change leads to a recount, since the visibility check in
            // _any_filter and the not-approved numbers in _create_error_info depend on
            // RuleCheckApprovedStatusType.
            if (property_name == nameof(AbstractRcErrorDataView.RuleCheckApprovedStatusType))
            {
                _lazy_count_error_and_warning.Execute();
            }
        }
        #endregion private methods

        #region protected methods

        /// <summary>
        /// モデルのデータを物理的に反映する
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        protected void _load(IRuleCheckResultModel model)
        {
            // While the flag is false, _save returns at once. Setting the properties below raises
            // PropertyChanged, and the flag keeps a write-back from storing half-loaded data. If a
            // step throws, the flag stays false and later saves are skipped.
            _permit_serialize = false;
            //シリアライズを実行してはいけない際に動作する
            //プロパティを比較するということは書き込む可能性があるので、シリアライズの状態を安定させてから実行する
            {

                // The sheet's unit is read before the settings and the error rows.
                var settings = model.TarggetSheet;

                //指標だけの管理可を行う
                _import_sheet(settings);

                //設定の取得
                _import_setting(model.Setting);

                //エラーデータの取得
                ErrorDatas.Clear();
                foreach (var error in model.GetErrorData())
                {
                    // Each model error becomes a view row bound to the same target sheet.
                    var view = AbstractRcErrorDataView.Create(error, model.TarggetSheet);
                    ErrorDatas.Add(view);
                }

                //表示リストの作成
                _create_error_datasource(ErrorDatas);

                // The grid list was filled with every row, unfiltered. Filtering and counting wait
                // for Refresh or ClearFilter. IsAttached is set only once the rows are in place.
                IsAttached.Value = true;

            }
            // Serialization is allowed again only after every property and the grid list have been
            // set.
            _permit_serialize = true;

        }

        /// <summary>
        /// モデルのデータを物理的に反映する
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        /// <param name="is_edit_error_data">エラーデータをセーブすべきフラグ</param>
        /// <param name="need_mark_edit">編集を記録する必要があるか</param>
        protected void _save(IRuleCheckResultModel model, bool is_edit_error_data, bool need_mark_edit)
        {
            // Skips every write while _load or _recreate_error_data is running.
            if (!_permit_serialize)
                return;

            // The sheet is marked as edited before any data is written, and only when the caller
            // asks for it.
            if (need_mark_edit)
            {
                //データありストートを保存
                model.TarggetSheet.MarkEdited();
            }

            //設定をセーブする
            _export_setting(model.Setting);

            //エラーデータをセーブする
            if (is_edit_error_data)
            {
                // The marks are rebuilt from ErrorDatas and counted again, so the panel numbers
                // match what was just stored.
                _recreate_error_data(model);
                _count_error_and_warning();
            }


        }

        /// <summary>
        /// エラーデータを再作成する
        /// </summary>
        /// <param name="model">ルールチェック結果モデル</param>
        protected virtual void _recreate_error_data(IRuleCheckResultModel model)
        {
            // Turned off while the model is changed, so that notifications raised during the
            // rebuild cannot start a nested save.
            _permit_serialize = false;
            {
                // The model's marks are cleared and one mark is added per row. Each mark also gets
                // the _any_ex_filter result, so rows hidden in the panel are still stored.
                model.ClearErrorData();
                foreach (var error in ErrorDatas)
                {
                    model.AddErrorData(error.ToErrorMark(_any_ex_filter(error)));
                }
                model.TarggetSheet.Optimize();
            }
            _permit_serialize = true;
        }

        /// <summary>
        /// 保存すべきフラグ
        /// </summary>
        protected virtual bool _is_save(HashSet<string> property_names)
        {
            // True when at least one changed name is in _save_properties.
            return property_names.ContainsAny(_save_properties);
        }

        /// <summary>
        /// エラー書き込みの必要があるか
        /// </summary>
        protected virtual bool _is_edit_error_data(IRuleCheckResultModel model, HashSet<string> property_names)
        {
            // A row count that differs from the model's mark count forces a rewrite whatever names
            // changed. For example, 7 rows left after Remove against 10 stored marks.
            if (ErrorDatas.Count != model.ErrorMarksCount)
            {
                return true;
            }

            // FRCCountStr is in _save_properties but not in _edit_properties, so a change to it
            // alone saves the settings without rewriting the marks.
            return property_names.ContainsAny(_edit_properties);
        }

        /// <summary>
        /// フィルターを実行する
        /// </summary>
        protected void _do_filter()
        {
            // In WPF mode the grid list is left as it is, and only a change notice for
            // ErrorDataSource is raised.
            if (_is_wpf)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ErrorDataSource)));
                return;
            }

            // Otherwise the grid list is replaced by the rows of ErrorDatas that pass _any_filter.
            _create_error_datasource(ErrorDatas
                    .Where(error => _any_filter(error))
                    .ToArray());
        }

        /// <summary>
        /// フィルターする(拡張状態を含む)
        /// </summary>
        protected virtual bool _any_ex_filter(object item)
        {
            // The base version is the same as _any_filter. It is used for the stored mark flag and
            // for the counts, so a subclass override changes both.
            return _any_filter(item);
        }

        /// <summary>
        /// フィルター判定を行う
        /// </summary>
        /// <param name="item">グリッドに表示する要素</param>
        /// <returns>表示するか</returns>
        protected bool _any_filter(object item)
        {
            // Items that are not error rows always pass.
            if (!(item is AbstractRcErrorDataView view))
                return true;

            // Rows that RcVisibleSettings hides for their row type and approval status fail first,
            // before the family flags are checked.
            if (!RcVisibleSettings.Value.GetVisibleErrroData(view.GetRuleCheckPanelRowType(), view.RuleCheckApprovedStatusType))
                return false;

            // This grouping must match the one in _count_error_and_warning. Schematic and board DRC
            // rows go with DRC, MRC rows with MRC, and schematic and board FRC rows with FRC.
            // Any other row type is always shown.
            var is_show = view.GetRuleCheckPanelRowType() switch
            {
                RuleCheckPanelRowType.SCH_SOLDAFEN => ShowSOLDAFEN.Value,
                RuleCheckPanelRowType.SCH_DRC or RuleCheckPanelRowType.PCB_DRC => ShowDRC.Value,
                RuleCheckPanelRowType.PCB_MRC => ShowMRC.Value,
                RuleCheckPanelRowType.SCH_FRC or RuleCheckPanelRowType.PCB_FRC => ShowFRC.Value,
                _ => true
            };

            // A row must pass both its family flag and its own IsActiveFilter check.
            return is_show && view.IsActiveFilter();
        }

        /// <summary>
        /// ルールチェック行式のタイプを返す
        /// </summary>
        /// <returns></returns>
        protected virtual RuleCheckPanelRowType _get_raw_type()
        {
            // This defaults to board DRC. Subclasses for other row types override it.
            return RuleCheckPanelRowType.PCB_DRC;
        }

        /// <summary>
        /// 比較する
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        /// <param name="column_name">参照先のプロパティ</param>
        /// <returns></returns>
        protected int _compre(AbstractRcErrorDataView x, AbstractRcErrorDataView y, string column_name)
        {
            // Looks up the property named column_name by reflection on each row's runtime type, so
            // the two rows may be of different subclasses.
            var xtype = x.GetType();
            var ytype = y.GetType();

            var xstr = string.Empty;
            var ystr = string.Empty;

            var xinfo = xtype.GetProperty(column_name);
            var yinfo = ytype.GetProperty(column_name);

            // When neither type has the property, the rows count as equal.
            if (xinfo is null && yinfo is null)
                return 0;

            // A side whose type lacks the property compares as an empty string. For example, "A"
            // against a row without the column compares "A" with "".
            if (xinfo is not null)
                xstr = xinfo.GetValue(x).ToStringOrEmpty();

            if (yinfo is not null)
                ystr = yinfo.GetValue(y).ToStringOrEmpty();

            return ReferenceComparer.Instance.Compare(xstr, ystr);
        }

        /// <summary>
        /// 廃棄する
        /// </summary>
        protected override void Dispose()
        {
            // The status handler is removed from the current grid collection so it no longer calls
            // back into this instance. The reactive properties are disposed after that.
            base.Dispose();
            ErrorDataSource.Value.RcErrorPropertyChanged -= _on_status_type_changed;
            disposables.SafeDispose();
        }

        #endregion protected methods

        #region private methods
        /// <summary>
        /// プロパティの変更イベントを呼び出す
        /// </summary>
        /// <param name="property_name">プロパティ名</param>
        private void _raise_event(string property_name)
        {
            // The sender is always this view model, so listeners cannot tell which row caused a
            // forwarded row property change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
        }

        /// <summary>
        /// エラーと警告の数を数え直す
        /// </summary>
        private void _count_error_and_warning()
        {
            // Each row is checked against the filter only once, and the result is kept as
            // is_filter for both the counts and the summary.
            var filter_result = ErrorDatas.Select(e => (error: e, is_filter: _any_ex_filter(e))).ToArray();

            var soldafen = filter_result
                .Where(e => e.error.GetRuleCheckPanelRowType().EqualsAny(RuleCheckPanelRowType.SCH_SOLDAFEN))
                .ToArray();
            var drc_all = filter_result
                .Where(e => e.error.GetRuleCheckPanelRowType().EqualsAny(RuleCheckPanelRowType.SCH_DRC, RuleCheckPanelRowType.PCB_DRC))
                .ToArray();
            var mrc = filter_result
                .Where(e => e.error.GetRuleCheckPanelRowType().EqualsAny(RuleCheckPanelRowType.PCB_MRC))
                .ToArray();
            var frc = filter_result
                .Where(e => e.error.GetRuleCheckPanelRowType().EqualsAny(RuleCheckPanelRowType.SCH_FRC, RuleCheckPanelRowType.PCB_FRC))
                .ToArray();

            // Item2 is is_filter. Shown counts only include passing rows, while the totals below
            // include every row of the family.
            var soldafen_show = soldafen
                .Where(e => e.Item2)
                .Count();
            var soldafen_total = soldafen.Length;
            var drc_show = drc_all
                .Where(e => e.Item2)
                .Count();
            var drc_total = drc_all.Length;
            var mrc_show = mrc
                .Where(e => e.Item2)
                .Count();
            var mrc_total = mrc.Length;
            var frc_show = frc
                .Where(e => e.Item2)
                .Count();
            var frc_total = frc.Length;

            SOLDAFENCountStr.Value = _to_count_str(soldafen_show, soldafen_total, ShowSOLDAFEN.Value);
            // For example, 5 DRC rows of which 3 pass give the Format2 text with 3 and 5 when
            // ShowDRC is on, and the Format text with 5 when it is off.
            DRCCountStr.Value = _to_count_str(drc_show, drc_total, ShowDRC.Value);
            MRCCountStr.Value = _to_count_str(mrc_show, mrc_total, ShowMRC.Value);
            FRCCountStr.Value = _to_count_str(frc_show, frc_total, ShowFRC.Value);

            // The summary takes every row of each enabled family, including rows the filter hides.
            // Row types outside the four families are never counted.
            var show_error_view = new List<AbstractRcErrorDataView>(filter_result.Length);
            if (ShowSOLDAFEN.Value)
                show_error_view.AddRange(soldafen.Select(e => e.Item1));
            if (ShowDRC.Value)
                show_error_view.AddRange(drc_all.Select(e => e.Item1));
            if (ShowMRC.Value)
                show_error_view.AddRange(mrc.Select(e => e.Item1));
            if (ShowFRC.Value)
                show_error_view.AddRange(frc.Select(e => e.Item1));

            ErrorInfo.Value = _create_error_info(show_error_view.ToArray());

        }

        /// <summary>
        /// エラー情報の文字列を作成する
        /// </summary>
        /// <param name="error_source">表示しているエラーを含むリスト</param>
        private string _create_error_info(AbstractRcErrorDataView[] error_source)
        {
            // With no rows, the message text is returned instead of counts.
            if (error_source.Length == 0)
                return System.Renrano_.Message(System.LM.Message.Please_run_the_following_command_);

            int error_num = 0;
            int not_approved_error_num = 0;
            int warning_num = 0;
            int not_approved_warning_num = 0;

            foreach (var error in error_source)
            {
                if (error.IsError)
                {
                    error_num++;
                    // The status is compared by reference, so only that same Unsupported instance
                    // counts as not approved.
                    if (ReferenceEquals(error.RuleCheckApprovedStatusType, ApprovedStatusType.Unsupported))
                    {
                        not_approved_error_num++;
                    }
                }
                else
                {
                    warning_num++;
                    if (ReferenceEquals(error.RuleCheckApprovedStatusType, ApprovedStatusType.Unsupported))
                    {
                        not_approved_warning_num++;
                    }
                }
            }

            // Passes six values in this order: errors, not-approved errors, other errors,
            // warnings, not-approved warnings, other warnings. For example, 4 errors with 1
            // Unsupported give 4, 1, 3.
            return string.Format(System.Renrano_.Message(System.LM.Message.Errors__0____Warnings__1__are_detected_),
                        error_num,
                        not_approved_error_num,
                        error_num - not_approved_error_num,
                        warning_num,
                        not_approved_warning_num,
                        warning_num - not_approved_warning_num);
        }

        /// <summary>
        /// 指標を表す文字列を作成する
        /// </summary>
        /// <param name="show_count">表示しているエラー数</param>
        /// <param name="total_count">すべてのエラー数</param>
        /// <param name="is_show">表示対象か</param>
        /// <returns>指標を表す文字列</returns>
        private string _to_count_str(int show_count, int total_count, bool is_show)
        {
            // A family with no rows shows none whether or not its flag is on.
            if (total_count == 0)
            {
                return I18N.none;
            }

            return is_show ? string.Format(I18N.Format2, show_count, total_count) : string.Format(I18N.Format, total_count);
        }

        /// <summary>
        /// ビューモデルから設定を反映する
        /// </summary>
        /// <param name="setting">エラー詳細配置設定クラス</param>
        private void _export_setting(IRuleCheckPanelSetting setting)
        {
            // Copies the flags, visibility settings, delete counts and filter into the model's
            // setting. Notice and Unit are read on load but are not written here.
            setting.ShowSOLDAFEN = ShowSOLDAFEN.Value;
            setting.ShowDRC = ShowDRC.Value;
            setting.ShowMRC = ShowMRC.Value;
            setting.ShowFRC = ShowFRC.Value;
            // Copies into the setting's own RcVisibleSetting object instead of replacing it.
            RcVisibleSettings.Value.ToCopy(setting.RcVisibleSetting);
            DeletedCount.Value.ToCount(setting.DeletedCount);
            setting.ViewFilterSetting.SaveFilter(ViewFilter.Value);
        }

        /// <summary>
        /// 設定からビューモデルに反映する
        /// </summary>
        /// <param name="setting">エラー詳細配置設定クラス</param>
        private void _import_setting(IRuleCheckPanelSetting setting)
        {
            // A new wrapper is made on each load, so the property value changes and listeners are
            // notified even when the settings are the same.
            RcVisibleSettings.Value = new RcVisibleSettingForViewModel(setting.RcVisibleSetting);
            ShowSOLDAFEN.Value = setting.ShowSOLDAFEN;
            ShowDRC.Value = setting.ShowDRC;
            ShowMRC.Value = setting.ShowMRC;
            ShowFRC.Value = setting.ShowFRC;
            // The delete counts are rebuilt from the stored type and count pairs.
            DeletedCount.Value = new RcErrorDataViewModelDeleteCount(setting.DeletedCount.GetCounts()
                .Select(cnt => new RcErrorDataViewDeleteCount(cnt.type, cnt.count)));
            Notice.Value = _format_notice(setting.Notice);
            // The filter object comes from the stored filter setting, replacing the
            // NullRuleCheckPanelViewFilter set up in the constructor.
            ViewFilter.Value = setting.ViewFilterSetting.LoadFilter();
        }

        /// <summary>
        /// シートから設定を反映する
        /// </summary>
        /// <param name="sheet">ルールチェック対象のシート</param>
        private void _import_sheet(IRuleCheckTargetSheet sheet)
        {
            Unit.Value = sheet.RuleCheckUnit;
        }

        /// <summary>
        /// 注意書きの文字列を整形する
        /// </summary>
        private string _format_notice(IEnumerable<IRuleCheckPanelNotice> notices)
        {
            // Joins the notices with single spaces, each with a family label in brackets. For
            // example, a DRC notice "x" and an MRC notice "y" give "[DRC]x [MRC]y" with the labels
            // from I18N.
            var cache = string.Empty;
            foreach (var notice in notices)
            {
                // Empty notices are skipped before the separator is added, so they leave no extra
                // space.
                if (notice.Value.IsEmpty())
                    continue;

                if (!cache.IsEmpty())
                    cache += " ";

                // Board FRC, MRC and schematic FRC notices carry the MRC label, and board DRC
                // notices carry the DRC label. Types not listed add empty text.
                cache += notice.Type switch
                {
                    RuleCheckPanelRowType.SCH_SOLDAFEN => $"[{I18N.SOLDAFEN}]{notice.Value}",
                    RuleCheckPanelRowType.SCH_DRC => $"[{I18N.DRC}]{notice.Value}",
                    RuleCheckPanelRowType.PCB_FRC => $"[{I18N.MRC}]{notice.Value}",
                    RuleCheckPanelRowType.PCB_DRC => $"[{I18N.DRC}]{notice.Value}",
                    RuleCheckPanelRowType.PCB_MRC => $"[{I18N.MRC}]{notice.Value}",
                    RuleCheckPanelRowType.SCH_FRC => $"[{I18N.MRC}]{notice.Value}",
                    _ => string.Empty
                };
            }

            return cache;
        }

        /// <summary>
        /// リストソースを作成する
        /// </summary>
        /// <param name="itelator">エラー一覧</param>
        /// <param name="is_add_listener">リスナーを追加するか</param>
        private void _create_error_datasource(IEnumerable<AbstractRcErrorDataView> itelator, bool is_add_listener = true)
        {

            // The handler is removed first, so the later add does not attach it a second time.
            ErrorDataSource.Value.RcErrorPropertyChanged -= _on_status_type_changed;

            // DeletedCount is signalled here, before the rows change, because callers such as
            // Remove can change its value without replacing it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DeletedCount)));

            // The same collection instance is cleared and refilled, never replaced, so
            // ErrorDataSource does not fire by itself. The PropertyChanged call below is what
            // tells bindings the rows changed.
            ErrorDataSource.Value.Clear();
            ErrorDataSource.Value.AddRange(itelator);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ErrorDataSource)));

            // Detach passes false, so a detached panel's rows no longer report status changes.
            if (is_add_listener)
            {
                ErrorDataSource.Value.RcErrorPropertyChanged += _on_status_type_changed;
            }
        }

        #endregion private methods
    }
}
