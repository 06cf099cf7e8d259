/*
 * Holds search hits for a result panel and drives navigation from them. The three AddSearchObject
 * overloads wrap each hit in a SearchObjectData and add it to the view model's observable
 * collection. While a delayed-fix section is open, hits go into a held list instead, and that list
 * is flushed when the section is disposed. Subclasses do the actual row selecting and scrolling
 * through the abstract members. Next and previous navigation, F3, Enter and double clicks pan the
 * parent window to the row's object, and selecting rows also selects the matching objects on the
 * current schematic or PCB sheet.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.UI;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using System.Linq;
using System.Windows.Threading;
using System.Windows;
using Renrano.Interface.UI.Window;
using System.Windows.Controls;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Window
{
    /// <summary>
    /// 検索結果を表示するウィンドウ
    /// </summary>
    public abstract class AbstractSearchResultWindow : DockPanel , ISearchResultWindow, IDisposable
    {
        /// <summary>
        /// 親となるウィンドウ。
        /// </summary>
        IRenranoWindow _parent_window;

        /// <summary>
        /// 遅延書き込み用リスト
        /// </summary>
        List<SearchObjectData> _fixed_objects;

        /// <summary>
        /// Owns the observable result collection and the next and previous pan commands; it is
        /// created in the constructor and disposed in Dispose.
        /// </summary>
        protected SearchResultWindowViewModel _view_model;
        /// <summary>
        /// This and _enter_command are created on first use by NextOrPrevCommand and EnterCommand,
        /// then reused for every later key press.
        /// </summary>
        Utility.Wpf.RelayCommand _next_or_prev_command;
        Utility.Wpf.RelayCommand _enter_command;

        /// <summary>
        /// クラスを初期化する
        /// </summary>
        /// <param name="parent_window">親となるメインウィンドウ</param>
        public AbstractSearchResultWindow(IRenranoWindow parent_window)
        {
            _parent_window = parent_window;
            _view_model = new SearchResultWindowViewModel();
            // This virtual call runs before any subclass constructor body, so an override sees
            // only the fields that the subclass's field initializers have already set.
            _add_event_listner();
        }

        /// <summary>
        /// 検索結果アイテムコレクション
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<SearchObjectData> SearchResults { get => _view_model.SearchResults.Value; }

        /// <summary>
        /// 検索結果件数
        /// </summary>
        public int Count
        {
            // Counts the shown rows plus the items still held by an open delayed-fix section. For
            // example, 3 shown and 2 held gives 5. Outside a section the held list is null and
            // adds nothing.
            get => SearchResults.Count + (_fixed_objects?.Count ?? 0);
        }

        /// <summary>
        /// 先頭の行のObject ID
        /// </summary>
        public int FirstRowObjectID
        {
            // The shown collection's first item wins. The held list is consulted only when nothing
            // is shown yet. The result is 0 when both are empty or the held list is null.
            get => (SearchResults.FirstOrDefault() ?? _fixed_objects?.FirstOrDefault())?.ObjectID ?? 0;
        }

        /// <summary>
        /// 先頭の行のプロジェクトの内部名
        /// </summary>
        public string FirstRowProjectName
        {
            // Same fallback order as FirstRowObjectID, giving an empty string when there is no
            // row.
            get => (SearchResults.FirstOrDefault() ?? _fixed_objects?.FirstOrDefault())?.ProjectID ?? "";
        }

        /// <summary>
        /// 先頭の行のシートドキュメントのパス
        /// </summary>
        public string FirstRowSheetPath
        {
            // Same fallback order as FirstRowObjectID, giving an empty string when there is no
            // row.
            get => (SearchResults.FirstOrDefault() ?? _fixed_objects?.FirstOrDefault())?.SheetPath ?? "";
        }

        /// <summary>
        /// リスト確定を遅延する処理を作成する
        /// </summary>
        /// <returns>遅延した処理を終了する処理。</returns>
        public IDisposable CreateSection_DelayFixed()
        {
            // Add calls made from here until the returned object is disposed go into this list
            // instead of the visible collection.
            _fixed_objects = new List<SearchObjectData>();
            return new CallbackSection(() =>
            {
                // On disposal the held items are moved into the visible collection, then the field
                // is nulled so that later adds go straight to the collection again.
                _delay_fixed();
                _fixed_objects = null;
            });
        }

        /// <summary>
        /// シートオブジェクトを指定してアイテムを追加する。
        /// </summary>
        /// <param name="dest_sheet">検索対象のシート</param>
        /// <param name="result">検索結果</param>
        public void AddSearchObject(IProvidableSearchDestSheet dest_sheet, ISearchResult result)
        {
            // The search result supplies the object, the matched property name and the full
            // string, while the destination sheet supplies the project, sheet and unit data.
            var data = new SearchObjectData(dest_sheet, result.ProvidableSearchObject, result.MatchContentName, result.FullDestSearchString);

            if (_fixed_objects != null) _fixed_objects.Add(data);
            else SearchResults.Add(data);
        }

        /// <summary>
        /// Schematic variant: the matching SearchObjectData constructor builds the row, which is
        /// then held or shown like in the other overloads.
        /// </summary>
        public void AddSearchObject(IDataCore sheet, AbstractData obj, string detail, string content)
        {
            if (_fixed_objects != null) _fixed_objects.Add(new SearchObjectData(sheet, obj, detail, content));
            else SearchResults.Add(new SearchObjectData(sheet, obj, detail, content));
        }

        /// <summary>
        /// PCB variant, routed the same way: held while a delayed-fix section is open, shown
        /// otherwise.
        /// </summary>
        public void AddSearchObject(IPCBDataCore sheet, Data.PCB.AbstractData obj, string detail, string content)
        {
            if (_fixed_objects != null) _fixed_objects.Add(new SearchObjectData(sheet, obj, detail, content));
            else SearchResults.Add(new SearchObjectData(sheet, obj, detail, content));
        }

        /// <summary>
        /// ウィンドウの表示内容をクリアする
        /// </summary>
        public virtual void Clear()
        {
            // Held items are cleared as well, so a section that is still open flushes nothing that
            // was added before this call.
            _fixed_objects?.Clear();
            SearchResults.Clear();
        }

        /// <summary>
        /// 先頭行の項目を選択状態にする
        /// </summary>
        public void SelectFirst()
        {
            // Runs at most once and only when the collection has rows, so an empty list leaves the
            // selection untouched. Held items are not counted here.
            for (int row = 0, num = _view_model.SearchResults.Value.Count; row < num; row++)
            {
                _set_selected_index(0);
                break;
            }
            // The body runs only when a row is selected, so the loop acts as a null check. It
            // scrolls that row into view without panning.
            for(SearchObjectData so = _get_selected_item(); so != null; so = null)
            {
                _set_scroll_info_view(so);
                return;
            }
        }

        /// <summary>
        /// 下部方向に検索して選択状態にする
        /// </summary>
        public void SearchForward()
        {
            // Any exception from navigation is discarded here, so callers never see one. The
            // key-driven command instead shows errors to the user.
            try
            {
                _do_next_pan();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 上部方向に検索して選択状態にする
        /// </summary>
        public void SearchBackward()
        {
            // Same as SearchForward but moving up, wrapping from the first row to the last.
            try
            {
                _do_prev_pan();
            }
            catch
            {
            }
        }

        /// <summary>
        /// ダブルクリックがあった時の処理
        /// </summary>
        /// <param name="sender">未使用</param>
        /// <param name="e">未使用</param>
        protected void _event_datagrid_mousedoubleclick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A double click pans to the selected row; with no selection nothing happens.
            var item = _get_selected_item();
            if (item == null) return;
            _parent_window.Commands.Pan.Exucecute(item.ProjectID, item.SheetPath, item.ObjectID);
        }

        /// <summary>
        /// 行の選択状況が変わった時の処理
        /// </summary>
        /// <param name="sender">未使用</param>
        /// <param name="e">未使用</param>
        protected void _event_datagrid_selectionchanged(object sender, SelectionChangedEventArgs e)
        {
            // Every selected row is collected now, and the matching against the open sheets is
            // handed to OneTimer.SetAndStart.
            var items = _get_selected_items();
            if (items == null) return;
            new OneTimer().SetAndStart(() =>
            {
                var dc = _parent_window.CurrentDataCore;
                var pdc = _parent_window.CurrentPCBDataCore;
                var select_targets = new List<int>();
                // A schematic core counts only when it belongs to a project, and so does a PCB
                // core.
                bool sch_exists = dc?.ParentProject != null;
                bool pcb_exists = pdc != null && pdc.ParentProject != null;
                foreach (var item in items)
                {
                    // A row matches the schematic sheet when the object ID exists there and both
                    // the project path and the sheet ID agree. The PCB check is tried only when
                    // the object ID is not on the schematic sheet.
                    if (sch_exists && dc.DataManager.Objects.ContainsKey(item.ObjectID))
                    {
                        var sheet_id = string.Empty;
                        var id = dc.ParentProject.GetIdentifier(dc.DocumentName);
                        // The sheet ID is the project identifier's header ID, or the document name
                        // when the project returns no identifier for it.
                        if (id == null) sheet_id = dc.DocumentName;
                        else sheet_id = id.Header.ID;

                        // For example, a row whose ProjectID equals the project path and whose
                        // SheetID equals that header ID is selected. A row from another sheet that
                        // has the same object ID is not.
                        if (dc.ParentProject.ProjectPath == item.ProjectID && sheet_id == item.SheetID)
                        {
                            select_targets.Add(item.ObjectID);
                        }
                    }
                    else if (pcb_exists && pdc.DataManager.Objects.ContainsKey(item.ObjectID))
                    {
                        var sheet_id = string.Empty;
                        var id = pdc.ParentProject.GetIdentifier(pdc.DoucmentName);
                        if (id == null) sheet_id = pdc.DoucmentName;
                        else sheet_id = id.Header.ID;

                        if (pdc.ParentProject.ProjectPath == item.ProjectID && sheet_id == item.SheetID)
                        {
                            select_targets.Add(item.ObjectID);
                        }
                    }
                }

                // With no matches, the sheet's current selection is left as it was.
                if (select_targets.Count > 0)
                {
                    // Targets go to the schematic core whenever one is open, and to the PCB core
                    // only when no schematic core exists.
                    if (dc != null)
                    {
                        // The old selection is cleared first, so the new objects replace it rather
                        // than being added to it. The select command runs inside a multi-entry
                        // section, and the sheet is refreshed afterwards.
                        dc.TempDataManager.SelectedObjects.Clear();
                        using (dc.CreateSection_SheetMultiEntryCommand())
                        {
                            (dc.CommandManager.Commands as ISchematicCommandsExpansion).SelectObjects.Exucecute(select_targets.ToArray());
                        }
                        dc.CommandManager.Commands.Refresh.Exucecute();
                    }
                    else if (pdc != null)
                    {
                        // On PCB sheets the marks are cleared as well as the selection before the
                        // new objects are selected.
                        pdc.TempDataManager.Marks.Clear();
                        pdc.TempDataManager.SelectedObjects.Clear();
                        using (pdc.CreateSection_SheetMultiEntryCommand())
                        {
                            (pdc.CommandManager.Commands as IPCBCommandsExpansion).SelectObjects.Exucecute(select_targets.ToArray());
                        }
                        pdc.CommandManager.Commands.Refresh.Exucecute();
                    }
                }
            });
        }

        /// <summary>
        /// 前方／後方検索コマンド
        /// </summary>
        protected System.Windows.Input.ICommand NextOrPrevCommand
        {
            // Built on first access. Shift held means previous, otherwise next. Any exception is
            // shown to the user through Trap_ShowMessage, and the command can always execute.
            get => _next_or_prev_command ?? (_next_or_prev_command = new Utility.Wpf.RelayCommand(() =>
            {
                try
                {
                    if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift) //シフトが押されているか判定
                    {
                        _do_prev_pan();
                    }
                    else
                    {
                        _do_next_pan();
                    }
                }
                catch (Exception ex)
                {
                    ex.Trap_ShowMessage();
                }
            }, () => true));
        }

        /// <summary>
        /// Enterキー押下時選択・パンニング
        /// </summary>
        protected System.Windows.Input.ICommand EnterCommand
        {
            // Pans to the selected row the same way a double click does; with no selection it does
            // nothing.
            get => _enter_command ?? (_enter_command = new Utility.Wpf.RelayCommand(() =>
            {
                try
                {
                    //選択アイテムパンニング
                    var item = _get_selected_item();
                    if (item == null) return;
                    _parent_window.Commands.Pan.Exucecute(item.ProjectID, item.SheetPath, item.ObjectID);
                }
                catch (Exception ex)
                {
                    ex.Trap_ShowMessage();
                }
            }, () => true));
        }

        /// <summary>
        /// F3 steps through the results (Shift+F3 goes backwards) and Enter pans to the current
        /// row. Other keys are ignored here.
        /// </summary>
        protected void _event_datagrid_keydown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.F3:
                    NextOrPrevCommand.Execute(this);
                    break;
                case System.Windows.Input.Key.Enter:
                    EnterCommand.Execute(this);
                    break;
            }
        }

        private void _do_next_pan()
        {
            // Wraps to the first row: with 5 rows and row 4 selected, 5 reaches the count and
            // becomes 0. An index of -1 gives 0.
            var next_index = _get_selected_index() + 1;
            if (next_index >= _view_model.SearchResults.Value.Count) next_index = 0;
            _set_selected_index(next_index);
            _pan_by_index(next_index);
        }

        private void _do_prev_pan()
        {
            // Wraps to the last row: with 5 rows and row 0 selected, -1 becomes 4. The selection
            // itself is set by _pan_by_index.
            var prev_index = _get_selected_index() - 1;
            prev_index = prev_index < 0 ? _view_model.SearchResults.Value.Count - 1 : prev_index;
            _pan_by_index(prev_index);
        }

        private void _pan_by_index(int index)
        {
            // The item is read back from the subclass after selecting, so panning uses whatever
            // row the control actually holds at that index.
            _set_selected_index(index);
            // Runs once when a row is selected: it scrolls the row into view, then asks the parent
            // window to pan to its project, sheet path and object ID.
            for(SearchObjectData so = _get_selected_item(); so != null; so = null)
            {
                _set_scroll_info_view(so);
                _parent_window.Commands.Pan.Exucecute(so.ProjectID, so.SheetPath, so.ObjectID);
                return;
            }
        }

        /// <summary>
        /// ViewModelのイベントリスナを設定する。
        /// 継承で拡張されるため、インスタンスのメソッドとする。
        /// </summary>
        protected virtual void _add_event_listner()
        {
            // The view-model commands reach the same wrap-around navigation as the keys do, but
            // without the exception handling that the public methods add.
            _view_model.NextPanCommand.Subscribe(_ =>
            {
                _do_next_pan();
            });

            _view_model.PrevPanCommand.Subscribe(_ =>
            {
                _do_prev_pan();
            });
        }

        /// <summary>
        /// Empty in this class; Dispose calls it before disposing the view model.
        /// </summary>
        protected virtual void _remove_event_listener()
        {
            ;
        }

        /// <summary>
        /// 遅延していたアイテムを検索結果に追加する。
        /// </summary>
        private void _delay_fixed()
        {
            try
            {
                // The field is null when no section is open, and then there is nothing to flush.
                if (_fixed_objects != null)
                {
                    foreach (var item in _fixed_objects)
                    {
                        SearchResults.Add(item);
                    }

                    // A fresh empty list replaces the flushed one, so the same items cannot be
                    // added twice. The section callback then sets the field to null.
                    _fixed_objects = new List<SearchObjectData>();
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged; the retry below is scheduled and the method returns
                // without rethrowing.
                Logger.Default.Out(ex.ToString());
                Logger.Default.Out("見送り結果を遅延書き込み");
                // If adding fails here, the same flush is retried once the dispatcher is idle. The
                // held items are captured now, because the section's callback sets the list to null
                // before the retry runs.
                var pending = _fixed_objects;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (pending != null)
                    {
                        foreach (var item in pending)
                        {
                            SearchResults.Add(item);
                        }
                    }
                }), DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// イベントリスナを解除し、ViewModelを破棄する
        /// </summary>
        public void Dispose()
        {
            // Listeners are removed before the view model is disposed.
            _remove_event_listener();
            _view_model.SafeDispose();
        }

        #region abstract

        /// <summary>
        /// 選択されているSearchObjectDataを返す
        /// </summary>
        /// <returns>選択されているSearchObjectData</returns>
        protected abstract SearchObjectData _get_selected_item();

        /// <summary>
        /// 選択されているSearchObjectDataをすべて返す
        /// </summary>
        /// <returns>選択されているSearchObjectData</returns>
        protected abstract IEnumerable<SearchObjectData> _get_selected_items();

        /// <summary>
        /// 選択インデックスを取得する
        /// </summary>
        protected abstract int _get_selected_index();

        /// <summary>
        /// 選択インデックスを設定する
        /// </summary>
        protected abstract void _set_selected_index(int index);

        /// <summary>
        /// 現在のインデックスのアイテムにスクロールを設定する。
        /// </summary>
        protected abstract void _set_scroll_info_view(SearchObjectData search);

        /// <summary>
        /// CSVファイルを出力する
        /// ダイアログの起動前に呼び出され、処理が継続可能かごうかを確認したい場合はfalseを返す
        /// </summary>
        /// <param name="path">出力先のパス</param>
        /// <returns>続けてダイアログを起動するか</returns>
        protected abstract bool _export_csv_file(string path);

        #endregion
    }

    /// <summary>
    /// 検索結果ウィンドウに表示するデータ
    /// </summary>
    public class SearchObjectData : System.ComponentModel.INotifyPropertyChanged, Dialog.PartsObjects.IGetableInstanceID
    {
        /// <summary>
        /// Shared by all instances. Each constructor takes the next value, so IDs run 1, 2, 3 in
        /// construction order.
        /// </summary>
        static int InstanceIDGenerator = 1;

        /// <summary>
        /// プロジェクトの内部ID
        /// </summary>
        private string _project_id;

        /// <summary>
        /// シートの内部ID
        /// </summary>
        private string _sheet_id;

        /// <summary>
        /// シートドキュメントへのパス
        /// </summary>
        private string _sheet_path;

        /// <summary>
        /// シート名
        /// </summary>
        private string _sheet = "";

        /// <summary>
        /// 対象となるオブジェクトのインスタンスID
        /// </summary>
        private int _object_id;

        /// <summary>
        /// 検索対象のオブジェクトのオブジェクトタイプ
        /// </summary>
        private string _object_type = "";

        /// <summary>
        /// 検索対象情報の概略
        /// </summary>
        private string _detail;

        /// <summary>
        /// 検索対象情報の詳細
        /// </summary>
        private string _content;

        /// <summary>
        /// 検索対象の座標
        /// </summary>
        private PointL _point;

        /// <summary>
        /// Set only for line objects; when it is present, Point shows a start-to-end range.
        /// </summary>
        private PointL? _point_end;

        /// <summary>
        /// アドレス情報
        /// </summary>
        private string _address;

        /// <summary>
        /// シート単位
        /// </summary>
        private string _sheet_unit;

        /// <summary>
        /// プロジェクトIDを取得する
        /// </summary>
        public string ProjectID
        {
            get => _project_id;
        }

        /// <summary>
        /// シートのドキュメントへのパス
        /// </summary>
        public string SheetPath
        {
            get => _sheet_path;
        }

        /// <summary>
        /// シートIDを取得する
        /// </summary>
        public string SheetID
        {
            get => _sheet_id;
            set => _sheet_id = value;
        }

        /// <summary>
        /// シート名を取得する
        /// </summary>
        public string SheetName
        {
            get => _sheet;
            set
            {
            }
        }

        /// <summary>
        /// 検索対象オブジェクトのインスタンスIDを取得する
        /// </summary>
        public int ObjectID
        {
            get => _object_id;
        }

        /// <summary>
        /// 検索対象オブジェクトのオブジェクトタイプを取得する
        /// </summary>
        public string ObjectType
        {
            get => _object_type;
            set => _object_type = value;
        }

        /// <summary>
        /// 検索対象の情報の概略を取得する
        /// </summary>
        public string Detail
        {
            get => _detail;
            set => _detail = value;
        }

        /// <summary>
        /// 検索対象の情報の内容を取得する
        /// </summary>
        public string Content
        {
            get => _content;
            set => _content = value;
        }

        /// <summary>
        /// アドレス情報
        /// </summary>
        public string Address
        {
            get => _address;
            set => _address = value;
        }

        /// <summary>
        /// 検索対象の座標
        /// </summary>
        public string Point
        {
            get
            {
                // Each coordinate is converted from internal units into the sheet's unit. A point
                // shows as "x, y" and a line as "x1, y1 ～ x2, y2".
                return !_point_end.HasValue
                    ? string.Format("{0}, {1}", UnitConverterD.Du2SomeUnit(_sheet_unit, _point.X), UnitConverterD.Du2SomeUnit(_sheet_unit, _point.Y))
                    : string.Format("{0}, {1} ～ {2}, {3}", UnitConverterD.Du2SomeUnit(_sheet_unit, _point.X), UnitConverterD.Du2SomeUnit(_sheet_unit, _point.Y), UnitConverterD.Du2SomeUnit(_sheet_unit, _point_end.Value.X), UnitConverterD.Du2SomeUnit(_sheet_unit, _point_end.Value.Y));
            }
        }

        /// <summary>
        /// クラスを初期化する。
        /// </summary>
        /// <param name="sheet">シート情報</param>
        /// <param name="obj">検索対象のオブジェクト</param>
        /// <param name="detail">オブジェクトに対する検索対象の概略。通常は対象となるプロパティ名。空白はなし。スペースを区切りに連つなげてもよい</param>
        /// <param name="content">オブジェクトと検索文字列から得られた詳細。</param>
        public SearchObjectData(IProvidableSearchDestSheet sheet, IProvidableSearchObject obj, string detail, string content)
        {
            // Every value comes from the search interfaces, and the sheet derives the address from
            // the object's point.
            _project_id = sheet.SearchSheetParentProjectID;
            _sheet_id = sheet.SheetID;
            _sheet_path = sheet.SheetPath;
            _sheet = sheet.SheetName;
            _sheet_unit = sheet.SheetUnit;
            _object_id = obj.ID;
            _object_type = obj.SearchItemType;
            _point = obj.GetPoint();
            _address = sheet.GetSheetAddress(_point);
            _detail = detail;
            _content = content;

            _instance_id = _create_instance_id();
        }

        public SearchObjectData(IDataCore sheet, AbstractData obj, string detail, string content)
        {
            // These are placeholders: _content is replaced from the argument below, and _address
            // stays empty unless the sheet has a non-empty frame.
            _content = "内容不明";
            _address = "";

            // The project path, the identifier-based sheet ID and the topmost document's path are
            // used only when the sheet has both a project and a topmost core. Otherwise the
            // sheet's own name and path are used, and _project_id stays null.
            if (sheet.ParentProject != null && sheet.MostParentDataCore != null)
            {
                _project_id = sheet.ParentProject.ProjectPath;
                var identify = sheet.ParentProject.GetIdentifier(sheet.MostParentDataCore.DocumentName);
                if (identify == null) _sheet_id = sheet.DocumentName;
                else _sheet_id = identify.Header.ID;
                _sheet_path = sheet.MostParentDataCore.DocumentPath;
            }
            else
            {
                _sheet_id = sheet.DocumentName;
                _sheet_path = sheet.DocumentPath;
            }
            _sheet = sheet.DocumentName;
            _sheet_unit = sheet.DataManager.Environments.Unit;
            _object_id = obj.ID;
            _object_type = obj.ObjectType.ToDescription();
            _detail = detail;
            _content = content;

            // Lines keep their start and end points, while other objects use their center. That
            // stored point also feeds the frame address lookup.
            if (obj is ILine)
            {
                _point = obj.GetStartPoint();
                _point_end = obj.GetEndPoint();
            }
            else
            {
                _point = obj.CenterPoint();
            }

            var frame = sheet.DataManager.Objects.Frame;
            if (frame != null && !frame.IsEmpty)
            {
                // The address is the frame reference at the stored point, which is the start point
                // for lines.
                _address = frame.GetFrameReference(_point.X, _point.Y);
            }

            _instance_id = _create_instance_id();
        }

        public SearchObjectData(IPCBDataCore sheet, Data.PCB.AbstractData obj, string detail, string content)
        {
            // Replaced from the argument below. PCB rows get no frame address, so _address stays
            // empty.
            _content = "Unknown";
            _address = "";

            // Without a project, the sheet ID falls back to the document name and _project_id
            // stays null. The sheet path is always the sheet's own.
            if (sheet.ParentProject != null)
            {
                _project_id = sheet.ParentProject.ProjectPath;
                var identify = sheet.ParentProject.GetIdentifier(sheet.DoucmentName);
                if (identify == null) _sheet_id = sheet.DoucmentName;
                else _sheet_id = identify.Header.ID;
            }
            else
            {
                _sheet_id = sheet.DoucmentName;
            }
            _sheet = sheet.DoucmentName;
            _sheet_path = sheet.DocumentPath;
            _sheet_unit = sheet.DataManager.Environments.Unit;
            _object_id = obj.ID;
            _object_type = obj.ItemType.ToDescription();
            _detail = detail;
            _content = content;
            // Same point rule as the schematic constructor.
            if (obj is ILine)
            {
                _point = obj.GetStartPoint();
                _point_end = obj.GetEndPoint();
            }
            else
            {
                _point = obj.CenterPoint();
            }

            _instance_id = _create_instance_id();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region InstanceIDを提供するもの

        int _instance_id;

        /// <summary>
        /// インスタンスID
        /// </summary>
        public int InstanceID => _instance_id;

        /// <summary>
        /// インスタンスIDを作成する。
        /// </summary>
        /// <returns>インスタンスID</returns>
        private int _create_instance_id()
        {
            // The post-increment returns the current value, then advances the counter.
            return InstanceIDGenerator++;
        }

        #endregion
    }
}
