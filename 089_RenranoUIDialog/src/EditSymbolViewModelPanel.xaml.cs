/*
 * Edits a symbol view model held in DataContext, covering its attribute list, its pin list,
 * switching between alternate symbols, copy and paste through a local clipboard as CSV, and moving
 * attributes up and down. Every handler first checks that DataContext is an EditSymbolViewModel;
 * without one, CanExecute stays false and the Do handlers return. Most handlers get a mode string
 * from currentCopyPesteMode and compare it with StringTable entries to choose a list view or a
 * branch. Edits to the view model run inside vm.CreateSection_Breathes sections. The static header
 * arrays name the CSV columns that copy writes and that canPaste and paste recognize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// シンボルビューモデルパネル
    /// </summary>
    public partial class EditSymbolViewModelPanel : Grid, IDisposable
    {
        #region [Fields, Properties, Constructor]
        /// <summary>
        /// Each array is a localized message split on commas. copy writes only the first entry as
        /// the column header, while GetUsedHeader on paste accepts any entry. The arrays are
        /// static, so the messages are read once, when the class is first used.
        /// </summary>
        static readonly string[] pinNumberHeaders = Renrano_.Message(LM.String.SvgPinNumberList).ToStringOrEmpty().Split(',');
        static readonly string[] pinNameHeaders = Renrano_.Message(LM.String.SvgPinNameList).ToStringOrEmpty().Split(',');
        static readonly string[] pinVisibleHeaders = Renrano_.Message(LM.String.SvgPinVisibleList).ToStringOrEmpty().Split(',');
        static readonly string[] attributeVisibleHeaders = Renrano_.Message(LM.String.CopyPasteAttributeVisible).ToStringOrEmpty().Split(',');
        static readonly string[] attributeNameHeaders = Renrano_.Message(LM.String.CopyPasteAttributeName).ToStringOrEmpty().Split(',');
        static readonly string[] attributeValueHeaders = Renrano_.Message(LM.String.CopyPasteAttributeValue).ToStringOrEmpty().Split(',');

        /// <summary>
        /// ListView ソーター
        /// </summary>
        Utility.Wpf.GridViewSortHelper[] gridSortHelpers;

        /// <summary>
        /// プレビュー要求番号
        /// </summary>
        long previewRequestNumber = 0;

        /// <summary>
        /// ビューモデルのプロパティ変更から内部プロパティを守る
        /// </summary>
        StateCondition<bool> propertyChangeGuard = new StateCondition<bool>(false);

        /// <summary>
        /// UserControlの初期化待ち
        /// </summary>
        StateCondition<bool> initializeWait = new StateCondition<bool>(false);

        /// <summary>
        /// 初期化処理
        /// </summary>
        public EditSymbolViewModelPanel()
        {
            // InitializeComponent must run first, because AddEventlisner and the handlers reach
            // ctlReference, ctlAttribute and ctlPin, and those fields are only set here.
            this.InitializeComponent();

            // This handler moves the PropertyChanged subscription to each new view model and draws
            // the first preview.
            this.DataContextChanged += LibraryEditDocument_DataContextChanged;

            // Focus, the Enter key, list calculation actions and column sorting are wired once,
            // per instance.
            AddEventlisner();
        }

        /// <summary>
        /// 不要処理
        /// </summary>
        void IDisposable.Dispose()
        {
            // Setting DataContext to null raises DataContextChanged with the old view model as
            // OldValue, which unsubscribes vm_PropertyChanged. That only works while the handler
            // is still attached, so this line must stay before the detach below.
            this.DataContext = null;
            this.DataContextChanged -= LibraryEditDocument_DataContextChanged;
        }
        #endregion

        #region Attribute CommandBinding
        private void CommandBinding_CanAny(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
        }
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// For the attribute mode (StringTable 157884), delete is enabled when at least one
        /// selected attribute is not among the eight predefined names listed below. If every
        /// selected attribute is one of them, the command stays disabled. For the pin mode
        /// (157874), any selection enables delete.
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;
            // パラメータチェック
            var sw = currentCopyPesteMode(e.Parameter);
            if (sw == StringTable.GetString(157884))
            {
                if (ctlAttribute.SelectedItems == null) return;
                // One selected attribute outside the predefined list is enough to set CanExecute.
                if (0 < ctlAttribute.SelectedItems.Count)
                    foreach (var item in ctlAttribute.SelectedItems.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>())
                        if (!item.Name.EqualsAny(Renrano.Type.DefinitionedAttribute.Digi_Key_Part_Number.ToString()
                            , Renrano.Type.DefinitionedAttribute.Chip1Stop_Part_Number.ToString()
                            , Renrano.Type.DefinitionedAttribute.RS_Components_Part_Number.ToString()
                            , Renrano.Type.DefinitionedAttribute.Mouser_Part_Number.ToString()
                            , Renrano.Type.DefinitionedAttribute.CoreStaff_Part_Number.ToString()
                            , Renrano.Type.DefinitionedAttribute.ElectricalPartType.ToString()
                            , Renrano.Type.DefinitionedAttribute.MountType.ToString()
                            , Renrano.Type.DefinitionedAttribute.PCBFootprint.ToString()))
                            e.CanExecute = true;
            }
            else if (sw == StringTable.GetString(157874))
            {
                if (ctlPin.SelectedItems == null) return;
                if (0 < ctlPin.SelectedItems.Count)
                    e.CanExecute = true;
            }
        }
        /// <summary>
        /// Chooses the attribute or pin deletion handler from the tab-derived mode.
        /// CommandBinding_DoDel_Attribute then also checks the raw e.Parameter on its own.
        /// </summary>
        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;
            // パラメータチェック
            var sw = currentCopyPesteMode(e.Parameter);
            if (sw == StringTable.GetString(157902))
                CommandBinding_DoDel_Attribute(sender, e);
            else if (sw == StringTable.GetString(157892))
                CommandBinding_DoDel_Pin(sender, e);
        }
        private void CommandBinding_CanAdd_Attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// Adds attributes in one of two ways, chosen by the raw parameter: a single typed name
        /// (StringTable 157888), or a pick list from SelectLibraryAttributeDialog (157916).
        /// </summary>
        private void CommandBinding_DoAdd_Attribute(object sender, ExecutedRoutedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            var mode = e.Parameter.ToString();
            if (mode == StringTable.GetString(157888))
            {
                // メッセージボックス
                using (var app = new Renrano.Utility.Dialog.InputDialog(Renrano_.Message(LM.Message.InputAttributeNameToAdd), Renrano_.Message(LM.String.Add), Renrano.Utility.Dialog.InputDialog.CanDoOkType.All))
                {
                    if (app.ShowDialog() == true)
                    {
                        // 入力値
                        var name = app.Text;
                        // 同名の属性が無ければ追加
                        if (!vm.GetAttributesFromQID(null).Any(o => Renrano.Type.DefinitionedAttribute.ToViewName(o.Name) == Renrano.Type.DefinitionedAttribute.ToViewName(name)))
                        {
                            // IsModified 制御セクション Start
                            using var __ = vm.CreateSection_Breathes();
                            // The new attribute starts with only a name and is appended at the end
                            // of vm.Attributes.
                            vm.Attributes.Add(new SymbolHasAttribute(name));
                        }
                    }
                }
            }
            else if (mode == StringTable.GetString(157916))
            {
                // These locals are passed by position to SelectLibraryAttributeDialog.Option, so
                // their order must match that constructor's parameters.
                bool v_ToggleSwitch_NotEnableReferenceAttributes = false;
                bool v_ToggleSwitch_NotEnablePreviewImage = false;
                bool v_showcol_preview = false;
                bool v_ToggleSwitch_NotEnableAttributeName = true;
                List<string> v_CheckBox_SortSelectedAttributes = null;
                string v_Text_PreviewImageAttributeName = string.Empty;
                bool v_CheckBox_DisplaySequenceOfSelectedFirst = false;
                bool v_CheckBox_FilterCheckedAttributes = true;
                bool v_showcol_nameFilter = false;
                using (var app = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option(v_ToggleSwitch_NotEnableReferenceAttributes
                    , v_ToggleSwitch_NotEnablePreviewImage
                    , v_showcol_preview
                    , v_ToggleSwitch_NotEnableAttributeName
                    , v_CheckBox_SortSelectedAttributes
                    , v_Text_PreviewImageAttributeName
                    , v_CheckBox_DisplaySequenceOfSelectedFirst
                    , v_CheckBox_FilterCheckedAttributes
                    , v_showcol_nameFilter)))
                {
                    // 除外登録
                    foreach (string attributeName in Renrano.Data.LibraryAttributeSetting.SpecialInputAttributeNames)
                        app.ViewModel.CanNotOkAttributes.Add(attributeName);
                    // ダイアログオープン
                    if (app.ShowDialog() == true)
                    {
                        // IsModified 制御セクション Start
                        using var __ = vm.CreateSection_Breathes();

                        // Merges each attribute selected in the dialog. An unknown name is added
                        // with the dialog's value. For a known name, a non-empty dialog value
                        // fills an empty existing value directly. If the existing value differs,
                        // the user is asked Yes or No for that attribute. For example, an existing
                        // value "10k" and a dialog value "22k" raise the overwrite prompt, and
                        // "No" keeps "10k".
                        foreach (Renrano.UI.Dialog.PartsObjects.Attribute item in Renrano.UI.Dialog.PartsObjects.ListViewItemModel.GetSelectedObjects<Renrano.UI.Dialog.PartsObjects.Attribute>(app.ViewModel.Attributes))
                        {
                            // The lookup uses the same ToViewName comparison as the single-name
                            // path, so differently spelled names with the same view name update
                            // one attribute instead of adding a second.
                            var exist = vm.GetAttributesFromQID(null).Where(o => Renrano.Type.DefinitionedAttribute.ToViewName(o.Name) == Renrano.Type.DefinitionedAttribute.ToViewName(item.Name)).FirstOrDefault();
                            if (exist == null)
                            {
                                vm.Attributes.Add(new SymbolHasAttribute(item.Name) { Value = item.Value });
                            }
                            else
                            {
                                // An empty value in the dialog never clears or changes an existing
                                // value.
                                if (!String.IsNullOrEmpty(item.Value))
                                {
                                    bool v_update = false;
                                    if (String.IsNullOrEmpty(exist.Value))
                                        v_update = true;
                                    else
                                    {
                                        string v_old = exist.Value;
                                        string v_new = item.Value;
                                        string attname = Renrano.Type.DefinitionedAttribute.ToViewName(item.Name);
                                        // Equal values skip the prompt. v_update stays false,
                                        // which leaves the value unchanged.
                                        if (v_old != v_new)
                                            if (MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.OverwriteAttributeValue), attname, v_old, v_new), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes) v_update = true;
                                    }
                                    if (v_update) exist.Value = item.Value;
                                }
                            }
                        }

                        // 並び直す
                        if (app.ViewModel.SortSelectedAttributes)
                        {
                            // v_order holds the names in the order the dialog's selection lists
                            // them. It is the primary order passed to the comparer below.
                            var v_order = new List<string>();
                            foreach (Renrano.UI.Dialog.PartsObjects.Attribute item in Renrano.UI.Dialog.PartsObjects.ListViewItemModel.GetSelectedObjects<Renrano.UI.Dialog.PartsObjects.Attribute>(app.ViewModel.Attributes))
                                v_order.Add(item.Name);

                            var target = new List<SymbolHasAttribute>();
                            var sort_target = new List<string>();
                            // sort_target records every current attribute name in its present
                            // order, and target collects the same objects that will be re-added.
                            foreach (var v in vm.GetAllAttributes())
                            {
                                target.Add(v);
                                sort_target.Add(v.Name);
                            }
                            // The order comes entirely from
                            // EditLibraryViewModelPanel.CompareAttributeNames, given the dialog
                            // order, the current order and the two names.
                            target.Sort((SymbolHasAttribute x, SymbolHasAttribute y) => EditLibraryViewModelPanel.CompareAttributeNames(v_order, sort_target, x.Name, y.Name));

                            // The collection is cleared and refilled rather than replaced, so the
                            // bound list keeps the same ObservableCollection instance. This runs
                            // inside the same Breathes section as the merge above.
                            vm.Attributes.Clear();
                            foreach (var item in target)
                                vm.Attributes.Add(item);
                        }
                    }
                }
            }
        }
        private void CommandBinding_CanDel_Attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            // アイテムが選択されていれば削除可能
            if (ctlAttribute.SelectedItems == null) return;
            if (0 < ctlAttribute.SelectedItems.Count)
                e.CanExecute = true;
        }
        /// <summary>
        /// Runs only when the raw parameter equals StringTable 157913. A null parameter returns
        /// before ToString is called.
        /// </summary>
        private void CommandBinding_DoDel_Attribute(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter == null) return;
            if (e.Parameter.ToString() != StringTable.GetString(157913)) return;

            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // システムデータの削除中止
            foreach (var item in ctlAttribute.SelectedItems.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>())
            {
                // If any selected attribute is a system attribute, a warning naming it is shown
                // and the method returns before any removal. This keeps the deletion all or
                // nothing.
                if (item.IsSystemAttribute)
                {
                    string v_name = StringTable.GetString(157907) + Renrano.Type.DefinitionedAttribute.ToViewName(item.Name) + StringTable.GetString(157905);
                    MessageDialog.Show(Renrano_.Message(LM.Message.AttributeIsSystemAttributes) + StringTable.GetString(157935) + v_name, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                    return;
                }
            }

            // IsModified 制御セクション Start
            using var __ = vm.CreateSection_Breathes();

            // 削除して、隣のindexにフォーカス
            if (ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count)
            {
                // v_min ends as the smallest index seen among the removed items. ToArray snapshots
                // the selection first, because each Remove changes SelectedItems while the loop
                // runs.
                int v_min = int.MaxValue;
                foreach (var item in ctlAttribute.SelectedItems.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>().ToArray())
                {
                    if (vm.Attributes.IndexOf(item) < v_min) v_min = vm.Attributes.IndexOf(item);
                    vm.Attributes.Remove(item);
                }
                // Focus moves to the item just above the first removed one. For example, removing
                // indices 2 and 3 from five items gives v_min 2, so the item now at index 1 gets
                // focus. Removing index 0 gives -1, which fails the range check, so the selection
                // is cleared and the list itself takes focus.
                if ((v_min = v_min - 1).ValidateRange(0, vm.Attributes.Count()))
                {
                    Focus(vm.Attributes[v_min]);
                }
                else
                {
                    vm.SelectedAttribute = null;
                    ctlAttribute.Focus();
                }
            }
            else
            {
                // With no selection, the last attribute is removed. Nothing happens when the list
                // is empty.
                if (0 < vm.Attributes.Count) vm.Attributes.RemoveAt(vm.Attributes.Count - 1);
            }
        }
        #endregion
        #region Pin CommandBinding
        private void CommandBinding_CanAdd_Pin(object sender, CanExecuteRoutedEventArgs e)
        {
            // 内部状態チェック
            e.CanExecute = true;
        }
        /// <summary>
        /// If SelectedPin is in vm.Pins, a copy of it is inserted at its index, so the copy takes
        /// the selected row and the original moves down one. Otherwise a pin numbered Count + 1 is
        /// appended, with that number also used as its name. For example, with 4 pins the new pin
        /// gets "5" for both. Duplicate pin numbers are not checked.
        /// </summary>
        private void CommandBinding_DoAdd_Pin(object sender, ExecutedRoutedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // IsModified 制御セクション Start
            using var __ = vm.CreateSection_Breathes();

            var sel = vm.SelectedPin;
            // IndexOf returns -1 for a pin not in the list, which sends the code to the append
            // path. That includes a null SelectedPin unless a null entry is in the list.
            if (0 <= vm.Pins.IndexOf(sel))
            {
                var mod = new SymbolHasPin();
                if (sel != null)
                {
                    mod.PinNumber = sel.PinNumber;
                    mod.PinName = sel.PinName;
                    mod.PinConnect = sel.PinConnect;
                    mod.PinElec = sel.PinElec;
                    mod.PinSwap = sel.PinSwap;
                    mod.PinVisible = sel.PinVisible;
                    vm.Pins.Insert(vm.Pins.IndexOf(sel), mod);
                    return;
                }
            }

            string newpin = (vm.Pins.Count + 1).ToString();
            vm.Pins.Add(new SymbolHasPin { PinNumber = newpin, PinName = newpin });
        }

        private void CommandBinding_CanDel_Pin(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        private void CommandBinding_DoDel_Pin(object sender, ExecutedRoutedEventArgs e)
        {

        }
        #endregion

        #region OK / Cancel
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel)) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
        }
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        #region Alternate CommandBindings

        /// <summary>
        /// Enabled when there are at least two alternates, and the alternate whose header ID equals
        /// the current symbol's ID is not the last one. For example, with 3 alternates and the
        /// current symbol at index 1, 1 &lt; 2 enables the command. At index 2 it stays disabled.
        /// </summary>
        private void CommandBinding_CanNextAlternate(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 代替品のパスが無いと使えない
            int v_alternates_count = vm.Symbol.Alternates.Count();
            if (v_alternates_count <= 1) return;

            // 自分のIDを取る。
            var v_my_header = Renrano.Data.IO.Parts.Header.Create(vm.Symbol.SymbolPath);

            // indexに一致するシンボルパスの +1 のパスがあるか
            foreach (var item in vm.Symbol.Alternates.ToIndexPair())
            {
                // ToIndexPair yields each alternate path (Type2) with its position (Type1), and
                // Header.Create parses the path so the IDs can be compared.
                var v_header = Renrano.Data.IO.Parts.Header.Create(item.Type2);
                // IDが同じ
                if (v_header.ID == v_my_header.ID)
                    // 一番大きい
                    if (item.Type1 < v_alternates_count - 1)
                    {
                        // 制限解除
                        e.CanExecute = true;
                    }
            }
        }

        /// <summary>
        /// Switches to the alternate one position after the entry whose ID matches the current
        /// symbol's ID. The ID to match is read once, before the loop, so later entries are
        /// compared against the original symbol.
        /// </summary>
        private void CommandBinding_DoNextAlternate(object sender, ExecutedRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 自分のIDを取る。
            var v_my_header = Renrano.Data.IO.Parts.Header.Create(vm.Symbol.SymbolPath);

            // indexに一致するシンボルパスの +1 のパスがあるか
            foreach (var item in vm.Symbol.Alternates.ToIndexPair())
            {
                var v_header = Renrano.Data.IO.Parts.Header.Create(item.Type2);
                // IDが同じ
                if (v_header.ID == v_my_header.ID)
                    // 代替品のパスを変更
                    changeAlternalte(vm.Symbol.Alternates.At(item.Type1 + 1));
            }
        }

        /// <summary>
        /// This mirrors CommandBinding_CanNextAlternate: with two or more alternates, the matching
        /// entry must have an index above 0.
        /// </summary>
        private void CommandBinding_CanPrevAlternate(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 0件は計算不能
            if (vm.Symbol.Alternates.Count() <= 1) return;

            // 自分のIDを取る。
            var v_my_header = Renrano.Data.IO.Parts.Header.Create(vm.Symbol.SymbolPath);

            // indexに一致するシンボルパスの -1 のパスがあるか
            foreach (var item in vm.Symbol.Alternates.ToIndexPair())
            {
                var v_header = Renrano.Data.IO.Parts.Header.Create(item.Type2);
                // IDが同じ
                if (v_header.ID == v_my_header.ID)
                    // 一番小さくない
                    if (0 < item.Type1)
                        e.CanExecute = true;
            }
        }

        /// <summary>
        /// Switches to the alternate at the matching index minus one, using the same ID match as
        /// the next-alternate handler.
        /// </summary>
        private void CommandBinding_DoPrevAlternate(object sender, ExecutedRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 自分のIDを取る。
            var v_my_header = Renrano.Data.IO.Parts.Header.Create(vm.Symbol.SymbolPath);

            // indexに一致するシンボルパスの -1 のパスがあるか
            foreach (var item in vm.Symbol.Alternates.ToIndexPair())
            {
                var v_header = Renrano.Data.IO.Parts.Header.Create(item.Type2);
                // IDが同じ
                if (v_header.ID == v_my_header.ID)
                    // 代替品のパスを変更
                    changeAlternalte(vm.Symbol.Alternates.At(item.Type1 - 1));
            }
        }

        /// <summary>
        /// 代替シンボルに切り替える
        /// </summary>
        void changeAlternalte(string path)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 代替シンボルの読み込み
            var symbol = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(path, null);
            // A path that cannot be loaded leaves the view model and preview unchanged.
            if (symbol == null) return;
            // The loaded symbol gets a new InstanceID, so it is a separate instance from any
            // symbol already loaded from the same path.
            symbol.InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId();

            // 編集対象と同じパスなら、編集対象を使う
            if (vm.ArgSymbol != null)
            {
                var v_arg_header = Renrano.Data.IO.Parts.Header.Create(vm.ArgSymbol.Path);
                var v_header = Renrano.Data.IO.Parts.Header.Create(symbol.Path);
                // When the target path is the one the dialog was opened with, the ArgSymbol object
                // passed in is used instead of the file copy, so returning to it shows that
                // object's data.
                if (v_arg_header.Path == v_header.Path) symbol = vm.ArgSymbol;
            }

            var model = Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel.DeserializeSymbol(symbol, null);
            // The ?? operator sets AlternateAxisSymbolPath to the current symbol's path on the
            // first switch only, and carries it forward after that. The Alternates list is handed
            // to the new symbol as-is, so index lookups keep working after the switch.
            model.Symbol.AlternateAxisSymbolPath = vm.Symbol.AlternateAxisSymbolPath ?? vm.Symbol.SymbolPath;
            model.Symbol.Alternates = vm.Symbol.Alternates;
            // 向きを合わせる
            if (vm.Symbol.Body != null && model.Symbol.Body != null)
                model.Symbol.Body.RepairAngle(System.Drawing.PointL.Empty, vm.Symbol.Body.SharedMirrorAngleType);

            // IsModified 制御セクション Start
            using (vm.CreateSection_Breathes())
            {
                // The symbol and its pins are replaced in one Breathes section. Pins are cleared
                // and refilled rather than reassigned, so the ListView bound to vm.Pins keeps its
                // collection.
                vm.Symbol = model.Symbol;
                vm.Pins.Clear();
                foreach (var pin in model.Pins)
                    vm.Pins.Add(pin);
            }
            // The preview is queued after the section closes, so it reads the new symbol.
            RePreview();
        }

        #endregion

        #region Copy / Paste

        /// <summary>
        /// Enabled when the list view for the tab-derived mode has any items. An unrecognized mode
        /// gives no list view and leaves the command disabled.
        /// </summary>
        private void CommandBinding_CanSelectAll(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;
            var sw = currentCopyPesteMode(e.Parameter);
            var view = getListView(sw);
            if (view == null) return;
            // 中身が入っているなら使える
            e.CanExecute = view.HasItems;
        }
        private void CommandBinding_DoSelectAll(object sender, ExecutedRoutedEventArgs e)
        {
            // Selects every row in the list view for the current mode. Nothing happens when no
            // list view matches.
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel)) return;
            var sw = currentCopyPesteMode(e.Parameter);
            var view = getListView(sw);
            view?.SelectAll();
        }
        /// <summary>
        /// コピー 判定
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            // パラメーターチェック
            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(157930))
            {
                // A raw parameter equal to StringTable 157930 enables copy unconditionally, before
                // the mode is checked.
                e.CanExecute = true;
                return;
            }
            // カレントモードの確認
            var sw = currentCopyPesteMode(e.Parameter);
            // レグ
            if (canCopy(sw)) e.CanExecute = true;
        }
        /// <summary>
        /// コピー 実行
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // For this parameter the pin selection is cleared first. getListViewSelectedItems then
            // returns every pin, so the whole pin list is copied.
            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(157926))
            {
                // 選択解除
                ctlPin.UnselectAll();
            }
            // カレントモードの確認
            var sw = currentCopyPesteMode(e.Parameter);
            // レグ
            copy(sw);
        }
        /// <summary>
        /// 貼り付け 判定
        /// </summary>
        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            // カレントモードの確認
            var sw = currentCopyPesteMode(e.Parameter);
            // レグ
            if (canPaste(sw)) e.CanExecute = true;
        }
        /// <summary>
        /// 貼り付け 実行
        /// </summary>
        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
        {
            // Clearing the pin selection makes paste use every pin as a target, starting from the
            // first row in view order.
            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(157922))
            {
                // 選択解除
                ctlPin.UnselectAll();
            }
            // カレントモードの確認
            var sw = currentCopyPesteMode(e.Parameter);
            // レグ
            paste(sw);
        }
        /// <summary>
        /// 貼り付け 判定
        /// </summary>
        private void CommandBinding_CanPasteDetail(object sender, CanExecuteRoutedEventArgs e)
        {
            // カレントモードの確認
            var sw = currentCopyPesteMode(e.Parameter);
            // レグ
            if (canPaste(sw)) e.CanExecute = true;
        }
        /// <summary>
        /// 貼り付け 実行
        /// </summary>
        private void CommandBinding_DoPasteDetail(object sender, ExecutedRoutedEventArgs e)
        {
            // カレントモードの確認
            var sw = e.Parameter.ToStringOrEmpty();
            // レグ
            paste(sw);
        }
        #endregion

        #region Up / Down
        /// <summary>
        /// Up 判定
        /// </summary>
        private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 選択されたパラメータ
            var selected = ctlAttribute.SelectedItems;

            // 未選択レグ
            if (selected == null) return;
            if (selected.Count == 0) return;

            // Viewが持っているデータ、選択による並び替えをVM側に反映させて、出来上がった順番を採用する。
            var target = CollectionViewSource.GetDefaultView(vm.Attributes);
            if (target == null) return;
            // 属性一覧
            var list = new List<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>(target.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>());
            // 先頭データ
            Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute top = list.FirstOrDefault();
            if (top == null) return;

            // 実行レグ
            if (!selected.Contains(top)) e.CanExecute = true;
        }

        /// <summary>
        /// Up 実行
        /// </summary>
        private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 選択の集合に変換
            var selected = new HashSet<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>(ctlAttribute.SelectedItems.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>());
            // IsModified 制御セクション Start
            using (vm.CreateSection_Breathes())
                while (0 < selected.Count)
                {
                    // 移動処理
                    foreach (Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute item in vm.Attributes)
                    {
                        if (selected.Contains(item))
                        {
                            selected.Remove(item);
                            //
                            var index = vm.Attributes.IndexOf(item);
                            if (index <= 0) break;
                            var sel_prev = vm.Attributes.At(index - 1);
                            var index_prev = vm.Attributes.IndexOf(item);
                            var index2 = vm.Attributes.IndexOf(sel_prev);
                            vm.Attributes.RemoveAt(index_prev);
                            vm.Attributes.Insert(index2, item);

                            break;
                        }
                    }
                }
        }

        /// <summary>
        /// Down 判定
        /// </summary>
        private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 選択されたパラメータ
            var selected = ctlAttribute.SelectedItems;

            // 未選択レグ
            if (selected == null) return;
            if (selected.Count == 0) return;

            // Viewが持っているデータ、選択による並び替えをVM側に反映させて、出来上がった順番を採用する。
            var target = CollectionViewSource.GetDefaultView(vm.Attributes);
            if (target == null) return;
            // 属性一覧
            var list = new List<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>(target.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>());
            // 末尾データ
            Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute last = list.LastOrDefault();
            if (last == null) return;

            // 実行レグ
            if (!selected.Contains(last)) e.CanExecute = true;
        }

        /// <summary>
        /// Down 実行
        /// </summary>
        private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // 選択の集合に変換
            var selected = new HashSet<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>(ctlAttribute.SelectedItems.OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute>());
            // IsModified 制御セクション Start
            using (vm.CreateSection_Breathes())
                while (0 < selected.Count)
                {
                    // 移動処理 行末から検索
                    foreach (Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute item in vm.Attributes.Reverse())
                    {
                        if (selected.Contains(item))
                        {
                            selected.Remove(item);
                            //
                            var index = vm.Attributes.IndexOf(item);
                            var sel_next = vm.Attributes.At(index + 2);
                            var index_prev = vm.Attributes.IndexOf(item);
                            var index2 = vm.Attributes.IndexOf(sel_next);
                            if (index2 == -1) index2 = vm.Attributes.Count;//末尾なら、変更したリストから札を抜いて、新しい末尾に変更する。
                            vm.Attributes.RemoveAt(index_prev);
                            vm.Attributes.Insert(index2 - 1, item);
                            break;
                        }
                    }
                }
        }
        #endregion

        #region 表示設定 判定 / 実行
        /// <summary>
        /// 表示設定 判定
        /// </summary>
        private void _commandbinding_can_open_display_setting(object sender, CanExecuteRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // データベースがある。
            if (vm.ArgIDataCore?.ParentWindow?.CurrentDataCore is null) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// 表示設定 実行
        /// </summary>
        private void _commandbinding_do_open_display_setting(object sender, ExecutedRoutedEventArgs e)
        {
            // モデルチェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // データベースがある。
            if (vm.ArgIDataCore?.ParentWindow?.CurrentDataCore is null) return;

            // 表示設定を開く
            vm.ArgIDataCore.ParentWindow.CurrentDataCore.CommandManager.Commands.Setting.Exucecute(StringTable.GetString(157950));

            // 属性一覧を退避する
            var backup = vm.Attributes.ToArray();

            // クリア
            vm.Attributes.Clear();

            // 退避した属性一覧を戻す
            vm.Attributes.AddRange(backup);
        }

        #endregion

        #region Private Method
        /// <summary>
        /// 現在のCopyPasteモードを、文字列で返す関数。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        string currentCopyPesteMode(object parameter)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) 
                return null;

            // The raw parameter is only a fallback. A selected attribute tab replaces it, and a
            // selected pin tab replaces it after that, so whenever either tab is selected the
            // parameter is ignored. Without a view model the result is null.
            var sw = parameter.ToStringOrNull();
            if (ctlAttributeTab.IsSelected)
                sw = StringTable.GetString(159494);
            if (ctlPinTab.IsSelected)
                sw = StringTable.GetString(159516);

            return sw;
        }
        /// <summary>
        /// 各グリッドビュー
        /// </summary>
        ListView getListView(string sw)
        {
            // A mode that names a list directly is matched first. Any other string is passed back
            // through currentCopyPesteMode as a parameter, which turns it into the selected tab's
            // mode.
            if (sw == StringTable.GetString(159512))
                return ctlPin;
            if (sw == StringTable.GetString(159508))
                return ctlAttribute;

            var result = currentCopyPesteMode(sw);
            if (result == StringTable.GetString(159512)) return ctlPin;
            if (result == StringTable.GetString(159508)) return ctlAttribute;
            return null;
        }
        /// <summary>
        /// 選択済みアイテム
        /// </summary>
        IEnumerable<object> getListViewSelectedItems(string sw)
        {
            // Items are yielded lazily in the default collection view's order, which reflects the
            // user's column sort. With nothing selected, every item is yielded. Because evaluation
            // is deferred, each enumeration reads the selection at that moment.
            var view = getListView(sw);
            if (view == null) yield break;
            var v_ICCV = CollectionViewSource.GetDefaultView(view.ItemsSource);
            if (v_ICCV == null) yield break;
            if (view.SelectedItems.Count == 0)
            {
                foreach (var model in v_ICCV)
                    yield return model;
            }
            else
                foreach (var model in v_ICCV)
                    if (view.SelectedItems.Contains(model))
                        yield return model;
        }
        /// <summary>
        /// CanCopy の判定
        /// </summary>
        bool canCopy(string currentMode)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return false;

            // レグ
            try
            {
                // Mode 159530 can always be copied. Mode 159520 needs at least one item, and since
                // an empty selection counts as all items, that means a non-empty list.
                if (currentMode == StringTable.GetString(159530)) return true;
                if (currentMode == StringTable.GetString(159520))
                    if (0 < getListViewSelectedItems(currentMode).Count()) return true;
            }
            catch
            {
                // Any exception is swallowed after a debug break, and copy stays disabled.
                Renrano.Utility.Debug.Setting.Break();
            }
            return false;
        }
        /// <summary>
        /// Copy の 実行内容
        /// </summary>
        void copy(string currentMode)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // Builds a LocalClipboard entry tagged with the mode. It holds both the model objects
            // (AnyEntities) and CSV text made of one header row plus one row per item. For a mode
            // that matches neither branch, the entry is saved with only its type and tag.
            try
            {
                // ローカルのクリップボードにデータを退避させる。
                var cli = new PartsObjects.LocalClipboard();

                // タグ CSVBuilderを使うと、ビルダーに登録したヘッダが足りずに空にしちゃうので、末尾にタグを付けて比較することとした。
                cli.ClipType = StringTable.GetString(159548);
                cli.Tag = currentMode;

                if (cli.Tag == StringTable.GetString(159545))
                {
                    // エクセルやメモ帳に渡す文字列。
                    var csv_attributes = new CSVBuilder(StringTable.GetString(159563), StringTable.GetString(159561), StringTable.GetString(159556));
                    // Only the first localized header of each array is written. canPaste and paste
                    // accept any entry of the array, so either form is read back.
                    csv_attributes.WriteLine(attributeVisibleHeaders.First(), attributeNameHeaders.First(), attributeValueHeaders.First());
                    foreach (var item in getListViewSelectedItems(currentMode).OfType<PartsObjects.SymbolHasAttribute>())
                    {
                        // データモデルクラスもコピー（選択item.では、Flagsと中身しか入っていない。）
                        cli.AnyEntities.Add(item);
                        // 文字列取得
                        csv_attributes.WriteLine(item.Visible.ToStringOrEmpty(), item.Name, item.Value);
                    }
                    var text_attributes = csv_attributes.ToCSV();
                    //テキストデータ
                    cli.Text = text_attributes;
                }
                else if (cli.Tag == StringTable.GetString(159567))
                {
                    // エクセルやメモ帳に渡す文字列。
                    var csv_symbol_pins = new CSVBuilder(StringTable.GetString(159563), StringTable.GetString(159561), StringTable.GetString(159556));
                    // The visible column holds PinVisibleDescription, and paste later turns it
                    // back into a PinVisibleType through ParameterConverter.
                    csv_symbol_pins.WriteLine(pinNumberHeaders.First(), pinNameHeaders.First(), pinVisibleHeaders.First());
                    foreach (var item in getListViewSelectedItems(currentMode).OfType<PartsObjects.SymbolHasPin>())
                    {
                        // データモデルクラスもコピー（選択item.では、Flagsと中身しか入っていない。）
                        cli.AnyEntities.Add(item);
                        // 文字列取得
                        csv_symbol_pins.WriteLine(item.PinNumber, item.PinName, item.PinVisibleDescription);
                    }
                    var text_symbol_pins = csv_symbol_pins.ToCSV();
                    //テキストデータ
                    cli.Text = text_symbol_pins;
                }
                // 保存
                cli.Save();
            }
            catch
            {
                // A failure anywhere, including in Save, is swallowed after a debug break, so the
                // clipboard may be left as it was.
                Renrano.Utility.Debug.Setting.Break();
            }
        }
        /// <summary>
        /// CanPaste の判定
        /// </summary>
        bool canPaste(string currentMode)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return false;

            // ローカル
            string tx = null;
            try
            {
                // テキストの状態チェック
                tx = PartsObjects.LocalClipboard.LoadText();
                // Clipboard text is checked first. The pin mode accepts text with any one of the
                // three pin columns. The attribute mode needs a name column together with a
                // visible or a value column. The three single-column modes each need their own
                // column.
                if (!tx.IsEmpty())
                {
                    #region テキスト
                    var v_csv_copy = new CSVBuilder(StringTable.GetString(159553), StringTable.GetString(159583), StringTable.GetString(159578));
                    v_csv_copy.Import(tx);
                    if (currentMode == StringTable.GetString(159575))
                    {
                        // ピン番号
                        var pinNumber = v_csv_copy.GetUsedHeader(pinNumberHeaders);
                        // ピン名
                        var pinName = v_csv_copy.GetUsedHeader(pinNameHeaders);
                        // ピン表示
                        var pinVisible = v_csv_copy.GetUsedHeader(pinVisibleHeaders);
                        // どれかの列があれば貼り付け可能
                        return pinNumber.Coalesce(pinName, pinVisible) != null;
                    }
                    else if (currentMode == StringTable.GetString(159571))
                    {
                        var usedHeaderName = v_csv_copy.GetUsedHeader(attributeNameHeaders);
                        var usedHeaderVisible = v_csv_copy.GetUsedHeader(attributeVisibleHeaders);
                        var usedHeaderValue = v_csv_copy.GetUsedHeader(attributeValueHeaders);
                        // A name column alone is not enough: without a visible or value column,
                        // the text check falls through to the clipboard tag check.
                        if (usedHeaderName != null && usedHeaderVisible != null) return true;
                        if (usedHeaderName != null && usedHeaderValue != null) return true;
                    }
                    else if (currentMode == StringTable.GetString(159593))
                    {
                        if (v_csv_copy.GetUsedHeader(pinNumberHeaders) != null) return true;
                    }
                    else if (currentMode == StringTable.GetString(159610))
                    {
                        if (v_csv_copy.GetUsedHeader(pinNameHeaders) != null) return true;
                    }
                    else if (currentMode == StringTable.GetString(159629))
                    {
                        if (v_csv_copy.GetUsedHeader(pinVisibleHeaders) != null) return true;
                    }
                    #endregion
                }

                #region 意図的にコピーしたデータ
                // 共有クリップボードの状態チェック
                var cli = PartsObjects.LocalClipboard.Load();
                // If the text check does not return, a saved entry whose tag is the attribute or
                // pin mode allows pasting only in that same mode.
                if (cli != null)
                {
                    if (cli.Tag == StringTable.GetString(159571) || cli.Tag == StringTable.GetString(159575))
                        return currentMode == cli.Tag;
                }
                #endregion
            }
            catch
            {
                // An exception during either check disables paste after a debug break.
                Renrano.Utility.Debug.Setting.Break();
            }
            return false;
        }


        /// <summary>
        /// paste
        /// </summary>
        void paste(string currentMode)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // IsModified 制御セクション Start
            using var __ = vm.CreateSection_Breathes();

            // ローカル
            try
            {
                // テキストの状態チェック
                var tx = PartsObjects.LocalClipboard.LoadText();
                // Only the clipboard text is read. Empty text ends the paste with no change.
                if (tx.IsEmpty()) return;

                var v_csv_copy = new CSVBuilder(StringTable.GetString(159643), StringTable.GetString(159641), StringTable.GetString(159636));
                var v_flag_copy = v_csv_copy.Import(tx);
                // Pin paste pairs the selected pins, or all pins in view order when none are
                // selected, with the rows of each recognized column. It writes number, name and
                // visibility in three separate passes. models is lazy, so each pass reads the
                // selection and view order again.
                if (currentMode == StringTable.GetString(159633))
                {
                    string h_no = v_csv_copy.GetUsedHeader(pinNumberHeaders);
                    string h_nm = v_csv_copy.GetUsedHeader(pinNameHeaders);
                    string h_vs = v_csv_copy.GetUsedHeader(pinVisibleHeaders);
                    var models = getListViewSelectedItems(currentMode).OfType<Renrano.UI.Dialog.PartsObjects.SymbolHasPin>();
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.SymbolHasPin, string>(models, v_csv_copy.GetRows(h_no, false)))
                        item.Type1.PinNumber = item.Type2;
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.SymbolHasPin, string>(models, v_csv_copy.GetRows(h_nm, false)))
                        item.Type1.PinName = item.Type2;
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.SymbolHasPin, string>(models, v_csv_copy.GetRows(h_vs, false)))
                        item.Type1.PinVisibleType = Utility.Converter.ParameterConverter.Convert<Type.PinVisibleType>(item.Type2);
                }
                else if (currentMode == StringTable.GetString(159661))
                {
                    // 属性名の列
                    string h_nm = v_csv_copy.GetUsedHeader(attributeNameHeaders);
                    // 属性値の列
                    string h_vs = v_csv_copy.GetUsedHeader(attributeValueHeaders);
                    // 表示フラグの列
                    string h_vb = v_csv_copy.GetUsedHeader(attributeVisibleHeaders);
                    var v_row_name = v_csv_copy.GetRows(h_nm, false);
                    // A missing value or visible column is replaced by a repeating null sequence,
                    // so the name rows drive the pairing and Type2 and Type3 are null for those
                    // rows.
                    var v_row_vs = h_vs != null ? v_csv_copy.GetRows(h_vs, false) : Utility.Extension.IEnumerable_.Cycle<string>(new string[] { null });
                    var v_row_vb = h_vb != null ? v_csv_copy.GetRows(h_vb, false) : Utility.Extension.IEnumerable_.Cycle<string>(new string[] { null });
                    foreach (var pair in v_row_name.Zip(v_row_vs, v_row_vb))
                    {
                        // Rows with an empty name are skipped.
                        if (!String.IsNullOrEmpty(pair.Type1))
                        {
                            //存在チェック
                            bool exist = false;
                            foreach (var item in vm.Attributes)
                            {
                                // An existing attribute matches by exact name or by equal view
                                // name. Null cells leave its value or visibility unchanged, so
                                // pasting names and values keeps each attribute's visible flag.
                                if (item.Name == pair.Type1 ||
                                    Renrano.Type.DefinitionedAttribute.ToViewName(item.Name) == Renrano.Type.DefinitionedAttribute.ToViewName(pair.Type1))
                                {
                                    exist = true;
                                    if (pair.Type2 != null) item.Value = pair.Type2;
                                    if (pair.Type3 != null) item.Visible = Renrano.Utility.Converter.ParameterConverter.Convert<bool?>(pair.Type3);
                                    break;
                                }
                            }
                            //追加
                            if (!exist)
                            {
                                // A name not already present is touched in the attribute text
                                // configuration before it is added with the pasted value and
                                // visibility.
                                Renrano.Data.Serialize.Config.AbstractConfig.AttributeText.TouchAttribute(pair.Type1);
                                vm.Attributes.Add(new SymbolHasAttribute(pair.Type1) { Value = pair.Type2, Visible = Renrano.Utility.Converter.ParameterConverter.Convert<bool?>(pair.Type3) });
                            }
                        }
                    }
                }
                // 列単位の貼り付け
                else if (currentMode == StringTable.GetString(159651))
                {
                    // The single-column pin modes overwrite only one field on LibraryHasPin items,
                    // pairing them in view order with the rows of that column.
                    string h_no = v_csv_copy.GetUsedHeader(pinNumberHeaders);
                    var models = getListViewSelectedItems(currentMode).OfType<Renrano.UI.Dialog.PartsObjects.LibraryHasPin>();
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.LibraryHasPin, string>(models, v_csv_copy.GetRows(h_no, false)))
                        item.Type1.PinNumber = item.Type2;
                }
                else if (currentMode == StringTable.GetString(159668))
                {
                    string h_nm = v_csv_copy.GetUsedHeader(pinNameHeaders);
                    var models = getListViewSelectedItems(currentMode).OfType<Renrano.UI.Dialog.PartsObjects.LibraryHasPin>();
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.LibraryHasPin, string>(models, v_csv_copy.GetRows(h_nm, false)))
                        item.Type1.PinName = item.Type2;
                }
                else if (currentMode == StringTable.GetString(159687))
                {
                    string h_vs = v_csv_copy.GetUsedHeader(pinVisibleHeaders);
                    var models = getListViewSelectedItems(currentMode).OfType<Renrano.UI.Dialog.PartsObjects.LibraryHasPin>();
                    foreach (var item in Utility.Extension.IEnumerable_.Zip<Renrano.UI.Dialog.PartsObjects.LibraryHasPin, string>(models, v_csv_copy.GetRows(h_vs, false)))
                        item.Type1.PinVisibleType = Utility.Converter.ParameterConverter.Convert<Type.PinVisibleType>(item.Type2);
                }
            }
            catch
            {
                // Parsing or conversion errors stop the paste where it failed after a debug break.
                // Rows already applied stay applied.
                Renrano.Utility.Debug.Setting.Break();
            }
        }
        #endregion
    }
}
