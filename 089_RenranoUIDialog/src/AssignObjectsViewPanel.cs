/*
 * Code-behind for a panel that lists assignable objects in ctlTreeView, whose GridView columns are
 * built in code from the AssignObjectImpl view model set as DataContext. When such a view model
 * arrives, _init_attributes walks CustomAttributesWithOrder and builds each visible column: a
 * hyperlink column for the five part-number attributes, a hyperlink column for custom attributes,
 * or a normal column. It also attaches a sort key to each column for the GridViewSortHelper. The
 * column popup handlers snapshot column state into the header models and CustomAttributesOrder,
 * re-sort CustomAttributesWithOrder, and rebuild the columns when the popup closes. Selection
 * changes copy the selected object into the preview, command handlers open product detail dialogs
 * with the command parameter, and Dispose unhooks what the constructor hooked.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Linq;
using System.Windows;
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Markup;
using System.Drawing;
using static Renrano.Utility.Extension.Object_;
using static Renrano.Utility.Extension.String_;
using static Renrano.Utility.Extension.IDictionary_;
using static Renrano.Utility.Extension.IEnumerable_;
using static Renrano.Utility.ExceptionTool;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Win32;

namespace Renrano.UI.Dialog
{
    /// <summary> <see cref="AssignObjectsViewPanel"/> のロジック部分 </summary>
    public partial class AssignObjectsViewPanel : ContentControl, IDisposable
    {
        /// <summary>
        /// Created in the constructor on ctlTreeView and released and set to null in Dispose; the
        /// columns receive their sort keys later, in _init_attributes.
        /// </summary>
        private Utility.Wpf.GridViewSortHelper _GridViewSortHelper;

        public AssignObjectsViewPanel()
        {
            // InitializeComponent must run first so ctlTreeView exists before handlers are
            // attached and the sort helper is built on it.
            InitializeComponent();
            // Columns are not built here, because no view model may be set yet; they are built
            // when DataContext changes.
            this.DataContextChanged += _datacontext_chanaged;
            ctlTreeView.SelectionChanged += _ctlTreeView_selection_canged;
            _GridViewSortHelper = new Utility.Wpf.GridViewSortHelper(ctlTreeView);
            _GridViewSortHelper.AutoRegistHandler();
        }

        void IDisposable.Dispose()
        {
            ctlTreeView.SelectionChanged -= _ctlTreeView_selection_canged;
            // The DataContextChanged handler is still attached at this point, so it runs once with
            // a null new value, which its type test ignores.
            this.DataContext = null;
            this.DataContextChanged -= _datacontext_chanaged;
            _GridViewSortHelper.SafeDispose();
            _GridViewSortHelper = null;
        }

        /// <summary>
        /// PartsObjectsViewの選択変更時プレビューオブジェクトに反映
        /// </summary>
        private void _ctlTreeView_selection_canged(object sender, SelectionChangedEventArgs e)
        {
            //選択変更でプレビューも変更
            var vm = this.DataContext as PartsObjects.AssignObjectImpl;
            // With no AssignObjectImpl as DataContext, for example after Dispose, there is nothing
            // to update.
            if (vm == null) { return; };
            // Reads SelectedAssignableObject when the event fires, so the preview gets whatever
            // the view model holds as selected at that moment.
            vm.PreviewAssignableObject = vm.SelectedAssignableObject;
        }

        /// <summary>
        /// DataContext(AssignObjectImpl)がセットされた時カラムを自動で作成する
        /// </summary>
        private void _datacontext_chanaged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //DataContextがセットされたら列を自動作成
            if (e.NewValue is PartsObjects.AssignObjectImpl)
            {
                // Only a new value of type AssignObjectImpl triggers a rebuild; a change to null
                // or to another type leaves the existing columns in place.
                _init_attributes();
            }
        }

        /// <summary>
        /// 属性から列を作成する
        /// </summary>
        private void _init_attributes()
        {
            // Any failure while building is logged and swallowed, leaving the grid with the
            // columns added before the exception.
            try
            {
                var vm = this.DataContext as PartsObjects.AssignObjectImpl;
                if (vm == null) { return; }

                var grid = (this.ctlTreeView.View as GridView);
                if (grid == null) { return; }
                // Clearing first lets this run repeatedly, for example after the column popup
                // closes, without duplicating columns.
                grid.Columns.Clear();
                // Keys each CustomAttributes entry by its Tag; ToDictionary throws on a duplicate
                // or null Tag, which ends in the catch below. Type1 is the int used as the index
                // in the binding paths.
                var attrIndex = vm.CustomAttributes.ToIndexPair().ToDictionary(pair => pair.Type2.Tag);

                // Iterates in display order and looks each entry up by Tag to recover its index
                // into CustomAttributes.
                foreach (var col in vm.CustomAttributesWithOrder)
                {
                    var order_attr = attrIndex.At(col.Tag);
                    // An entry with no match calls Setting.Break and gets no column.
                    if (order_attr == null) { Setting.Break(); continue; }
                    // Hidden attributes get no column at all; their visibility stays on the header
                    // model and is read again on the next rebuild.
                    if (order_attr.Type2.Visibility != Visibility.Visible) { continue; }

                    var newColumn = (CollapsableGridViewColumn)null;
                    // The default sort key equals the cell binding path; for example, index 3
                    // gives "Content.(3).Attribute".
                    var sortKey = $"Content.({order_attr.Type1}).Attribute";

                    // The five name tests come before the type test, so an attribute that matches
                    // a name always takes its dedicated branch.
                    if (order_attr.Type2.Name == DefinitionedAttribute.Digi_Key_Part_Number.ToString())
                    {
                        //デジキー専用
                        newColumn = CreateDigiKeyPartNumberColumn(order_attr);

                    }
                    else if (order_attr.Type2.Name == DefinitionedAttribute.Chip1Stop_Part_Number.ToString())
                    {
                        //CHIP1STOP専用
                        newColumn = CreateChip1StopPartNumberColumn(order_attr);
                    }
                    else if (order_attr.Type2.Name == DefinitionedAttribute.RS_Components_Part_Number.ToString())
                    {
                        //RS専用
                        newColumn = CreateRsComponentsPartNumberColumn(order_attr);
                    }
                    else if (order_attr.Type2.Name == DefinitionedAttribute.Mouser_Part_Number.ToString())
                    {
                        //マウザー専用
                        newColumn = CreateMouserPartNumberColumn(order_attr);
                    }
                    else if (order_attr.Type2.Name == DefinitionedAttribute.CoreStaff_Part_Number.ToString())
                    {
                        //CORESTAFF部品番号
                        newColumn = CreateCoreStaffPartNumberColumn(order_attr);
                    }
                    else if (order_attr.Type2 is GridViewColumnHeaderModel_inCustomAttributes)
                    {
                        // Custom attributes get the hyperlink cell template, with the same
                        // index-based Text binding.
                        newColumn = CreateCustomAttributesColumn(order_attr);
                    }
                    else
                    {
                        // Tag takes precedence over Name, with an empty string if both are null;
                        // CreateNormalColumn resolves the same name for its binding.
                        var name = order_attr.Type2.Tag ?? order_attr.Type2.Name ?? "";
                        //特別に個数と単品コスト
                        if (name.Equals("個数"))
                        { sortKey = "個数"; }
                        else if (name.Equals("単品コスト"))
                        { sortKey = "単品コスト"; }
                        else if (order_attr.Type2.Tag != null)
                        {
                            // Other tagged attributes sort by their Tag, while untagged ones keep
                            // the indexed default path.
                            sortKey = order_attr.Type2.Tag;
                        }

                        newColumn = CreateNormalColumn(order_attr);
                    }

                    // Every branch reaches this line, so each added column carries a sort key.
                    Utility.Wpf.GridViewSortHelper.SetSortKey(newColumn, sortKey);
                    grid.Columns.Add(newColumn);

                }

                // Runs after the columns are rebuilt, even when no column was added.
                vm.InitializeFilter();
            }
            catch (Exception ex)
            {
                // Only the message is logged; the exception does not propagate.
                Logger.Default.Out($"リストの列の初期化に失敗しました：{ex.Message}");
            }
        }


        #region ListView列ヘッダーの表示/非表示

        private void _cv_closed(object sender, EventArgs e)
        {
            if (!(this.DataContext is PartsObjects.AssignObjectImpl)) { return; };
            // false: the order is saved without copying column widths or visibility, then the
            // order is reloaded and the columns rebuilt.
            _save_and_load_listview_colomuns(false);
        }

        private void _cv_opened(object sender, EventArgs e)
        {
            if (!(this.DataContext is PartsObjects.AssignObjectImpl)) { return; };
            // Only a Popup sender is handled, since the open path snapshots column state for the
            // popup to show.
            if (!(sender is Popup)) { return; };
            // true: copies the current widths and visibility into the header models before the
            // popup shows them; no rebuild happens on open.
            _save_and_load_listview_colomuns(true);
        }

        /// <summary> ポップアップ内のCheckBoxにフォーカスを当てさせる </summary>
        private void _cv_loaded(object sender, RoutedEventArgs e)
        {
            FrameworkElement target = sender as FrameworkElement;
            if (target == null) { return; }
            // Focus is only attempted once the element is visible.
            if (!target.IsVisible) { return; }
            // Focuses the CheckBox that WpfUtility.GetDescendantByType returns from inside the
            // loaded element.
            var checkbox = WpfUtility.GetDescendantByType<CheckBox>(sender as FrameworkElement);
            if (checkbox == null) { return; }
            checkbox.Focus();
        }

        private void _cv_key_down(object sender, KeyEventArgs e)
        {
            if (!(sender is Popup popup)) { return; }
            if (e.Key != Key.Escape) { return; }
            // Marking the key handled stops Escape from routing further once it has closed the
            // popup.
            e.Handled = true;
            popup.IsOpen = false;
        }

        private void _save_and_load_listview_colomuns(bool isOpen)
        {
            var vm = this.DataContext as PartsObjects.AssignObjectImpl;
            if (vm == null) { return; }

            // The order of steps matters: save the order from the current columns, re-sort
            // CustomAttributesWithOrder from it, and then (on close only) rebuild from the
            // re-sorted list.
            _save_list_view_colomuns(vm, isOpen);
            _load_listview_colomuns_order(vm);
            // Changes made in the popup therefore appear in the grid only after it closes.
            if (!isOpen) { _init_attributes(); }
        }

        /// <summary>選択オブジェクトの列の非表示上表示のカスタマイズ状態を保存</summary>
        /// <param name="isOpen">true:開いた時,false:閉じた時</param>
        private void _save_list_view_colomuns(PartsObjects.AssignObjectImpl vm,  bool isOpen)
        {
            // Failures are swallowed silently, which can leave CustomAttributesOrder partly
            // refilled.
            try 
            {                
                {
                    if (vm == null) { return; }
                    var target = this.ctlTreeView.View as GridView;
                    if (target == null) { return; }

                    var index = 0;
                    // Refilled from the columns now shown, so attributes that have no column, such
                    // as hidden ones, lose their saved position.
                    vm.CustomAttributesOrder.Clear();
                    foreach (var col in target.Columns.Tap().OfType<CollapsableGridViewColumn>())
                    {
                        var head = col.Header as FrameworkElement;
                        if (head == null) { continue; }
                        // The header's Tag holds the model assigned when the column was created,
                        // for both the plain and the resource headers.
                        var header = head.Tag as GridViewColumnHeaderModel;
                        if (header == null) { continue; }

                        var attName = vm.ConvertAttributeToSaveKey(header);
                        // On close the models are left alone, so edits made to them while the
                        // popup was open are not overwritten from the columns.
                        if (isOpen) 
                        {
                            header.Visibility = col.Visibility;
                            // ActualWidth is the rendered width, so widths dragged by the user
                            // carry into the next rebuild.
                            header.Width = col.ActualWidth;
                        }
                        //名前の重複除外
                        if (!vm.CustomAttributesOrder.ContainsKey(attName)) { vm.CustomAttributesOrder.Add(attName, index++); }
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Attributes with a saved position come first, in position order; the rest follow from
        /// slot 100000 up, in CustomAttributes order.
        /// </summary>
        private void _load_listview_colomuns_order(PartsObjects.AssignObjectImpl vm)
        {
            var sortedList = new SortedList<int, GridViewColumnHeaderModel>();

            // Saved positions are small column counts, so starting the fallback slots at 100000
            // places unsaved attributes after the saved ones.
            int starti = 100000, max = starti;
            var i = max;
            foreach (var col in vm.CustomAttributes)
            {
                var name = vm.ConvertAttributeToSaveKey(col);
                var j = i;
                if (vm.CustomAttributesOrder.ContainsKey(name))
                {
                    j = vm.CustomAttributesOrder.At(name);
                }

                // On a collision, j = i++ tries the current i and then moves on. Example: A is
                // saved at 0 and B and C are unsaved. B takes 100000. For C, 100000 is taken, so j
                // becomes 100000 again and then 100001, which is added.
                while (sortedList.ContainsKey(j))
                {
                    j = i++;
                }

                sortedList.Add(j, col);
            }
            // Assigned null and then filled with the values in ascending key order.
            vm.CustomAttributesWithOrder = null;
            foreach (var item in sortedList.Values)
            {
                vm.CustomAttributesWithOrder.Add(item);
            }
        }

        #endregion


        #region ListView列ヘッダー部品

        /// <summary>
        /// The header shows the converted name and carries the model in Tag for the save step.
        /// Width is at least 20; a stored 0 gives 20. The XAML is parsed at each call, and doubled
        /// braces in the interpolated string give the literal braces of the Binding markup. Text
        /// binds the indexed attribute, and NavigateUri binds the same index under
        /// Digi_Key_Part_Number_Ex.
        /// </summary>
        private CollapsableGridViewColumn CreateDigiKeyPartNumberColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.Digi_Key_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }
        /// <summary>
        /// Same shape as CreateDigiKeyPartNumberColumn; only the NavigateUri path prefix,
        /// Chip1Stop_Part_Number_Ex, differs.
        /// </summary>
        private CollapsableGridViewColumn CreateChip1StopPartNumberColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.Chip1Stop_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }
        /// <summary>
        /// Same shape as CreateDigiKeyPartNumberColumn, with NavigateUri under
        /// RS_Components_Part_Number_Ex.
        /// </summary>
        private CollapsableGridViewColumn CreateRsComponentsPartNumberColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.RS_Components_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }
        /// <summary>
        /// Same shape as CreateDigiKeyPartNumberColumn, with NavigateUri under
        /// Mouser_Part_Number_Ex.
        /// </summary>
        private CollapsableGridViewColumn CreateMouserPartNumberColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.Mouser_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }
        /// <summary>
        /// Same shape as CreateDigiKeyPartNumberColumn, with NavigateUri under
        /// CoreStaff_Part_Number_Ex.
        /// </summary>
        private CollapsableGridViewColumn CreateCoreStaffPartNumberColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.CoreStaff_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }

        /// <summary>
        /// The parsed template is identical to the one built by CreateCoreStaffPartNumberColumn.
        /// </summary>
        private CollapsableGridViewColumn CreateCustomAttributesColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = col.Type2.Name;
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
                CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Parse($"<DataTemplate xmlns:ctrl=\"clr-namespace:Renrano.Drawing.Ex.CSharp;assembly=Renrano.Drawing.Ex.CSharp\" xmlns:ui=\"clr-namespace:Renrano.UI.Dialog\"><ctrl:HyperlinkTextBlock Text=\"{{Binding Content.({col.Type1}).Attribute}}\" Background=\"Transparent\" Foreground=\"#FF0563c1\" Cursor=\"Hand\" Padding=\"4,2\" VerticalContentAlignment=\"Center\" NavigateUri=\"{{Binding Content.CoreStaff_Part_Number_Ex.({col.Type1}).Attribute}}\"/></DataTemplate>")
            };
            return newColumn;
        }

        /// <summary>
        /// The name passes through ConvertAttributeNameToExport before NewAttributeNameConverter.
        /// Four names swap in header and template resources, and all other names get a
        /// DisplayMemberBinding instead.
        /// </summary>
        private CollapsableGridViewColumn CreateNormalColumn(Pair<int, GridViewColumnHeaderModel> col)
        {
            var newName = DefinitionedAttribute.ConvertAttributeNameToExport(col.Type2.Name);
            var newColumn = new CollapsableGridViewColumn()
            {
                Header = new GridViewColumnHeader() { Content = NewAttributeNameConverter.Convert(newName), Tag = col.Type2, },
                Visibility = Visibility.Visible,
                Width = new double[] { col.Type2.Width, 20d }.Max(),
            };      

            var name = col.Type2.Tag ?? col.Type2.Name ?? "";

            if (name.Equals("ラベル"))
            {
                //ラベル
                var header = Resources["標準列ヘッダー二行"] as GridViewColumnHeader;
                var template = Resources["標準データテンプレート_正数"] as DataTemplate;
                // The Tag is set on the resource header so that _save_list_view_colomuns can find
                // the model through it.
                header.Tag = col.Type2;
                newColumn.Header = header;
                newColumn.CellTemplate = template;
            }
            else if (name.Equals("個数"))
            {
                //個数
                var header = Resources["標準列ヘッダー二行"] as GridViewColumnHeader;
                // Shares the header and template resources with the ラベル branch.
                var template = Resources["標準データテンプレート_正数"] as DataTemplate;
                header.Tag = col.Type2;
                newColumn.Header = header;
                newColumn.CellTemplate = template;
            }
            else if (name.Equals("原価"))
            {
                //原価
                var header = Resources["原価列ヘッダー"] as GridViewColumnHeader;
                var template = Resources["原価データテンプレート_少数以下数値"] as DataTemplate;
                header.Tag = col.Type2;
                newColumn.Header = header;
                newColumn.CellTemplate = template;
            }
            else if (name.Equals("その他"))
            {
                //その他
                var header = Resources["その他列ヘッダー"] as GridViewColumnHeader;
                var template = Resources["その他データテンプレート"] as DataTemplate;
                header.Tag = col.Type2;
                newColumn.Header = header;
                newColumn.CellTemplate = template;
            }
            else
            {
                //手実装部品コード
                var binding = new Binding(name);
                if (col.Type2.Tag.EqualsAny("手実装部品コード", "実装後コスト"))
                {
                    // Only these two tags get the cost StringFormat from
                    // LM.String.CostFormat.Message().
                    binding.StringFormat = LM.String.CostFormat.Message();
                }

                //注意新しいCollapsableGridViewColumnを使う場合新しいUI版のリソースを使うように気をつける
                newColumn.DisplayMemberBinding = binding;
            }
            return newColumn;
        }


        /// <summary>
        /// All five CanExecute handlers enable their command unconditionally, whatever the
        /// parameter.
        /// </summary>
        private void CommandBinding_CanDigikey(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_CanChipOne(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_CanRs(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_CanMouser(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_CanCoreStaff(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoDigikey(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The command parameter goes to the dialog as a string via ToStringOrEmpty;
                // exceptions are shown by Trap_ShowMessage instead of propagating into command
                // routing.
                Dialog.ProductDetailDigikeyDialog.Show(e.Parameter.ToStringOrEmpty(), false);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoChipOne(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Same pattern as CommandBinding_DoDigikey, opening ProductDetailChipOneDialog.
                Dialog.ProductDetailChipOneDialog.Show(e.Parameter.ToStringOrEmpty(), false);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoRs(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Same pattern, opening ProductDetailRSDialog.
                Dialog.ProductDetailRSDialog.Show(e.Parameter.ToStringOrEmpty(), false);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoMouser(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Same pattern, opening ProductDetailMouserDialog.
                Dialog.ProductDetailMouserDialog.Show(e.Parameter.ToStringOrEmpty(), false);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoCoreStaff(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Same pattern, opening ProductDetailCoreStaffDialog.
                Dialog.ProductDetailCoreStaffDialog.Show(e.Parameter.ToStringOrEmpty(), false);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }

        #endregion
    }
}
