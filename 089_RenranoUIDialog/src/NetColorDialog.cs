/*
 * A dialog that lets the user view and edit the display color and ratsnest visibility of nets,
 * either as a flat list of nets or as a tree of net classes that each hold child nets. The
 * constructor builds a NetColorViewModel over the shared core, wires the dialog's routed commands
 * to handler methods, and makes the view model the data context. Each edit handler works on
 * whichever view the net-filter combo has selected, changes the view-model nodes, and raises the
 * _dirty flag, which enables Apply and Reset. Apply and OK write changes back through the view
 * model's Save, Reset reloads through Load, and a text filter narrows the shown collection view by
 * name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Linq;
using Renrano.Interface.Manager;
using System.ComponentModel;
using System.Windows.Input;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
namespace Renrano.UI.Dialog
{
	/// <summary>
	/// NetColorDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class NetColorDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, System.IDisposable, Interface.UI.Dialog.INetColorDialog
    {

        /// <summary>
        /// Shared data core. It is handed to the view model and the color picker, and written by
        /// SetRelativeSettings. Dispose clears it.
        /// </summary>
        private IPCBDataCore _core = null;

        //ビューモデル
        private NetColorViewModel _vm = null;

        //フィルター
        private SearchEngine _filter = null;

        //ダーティフラグ
        private bool _dirty = false;

        //表示中フィルター文字列
        private string _netFilter = "";


        #region "初期化処理"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NetColorDialog(IPCBDataCore core)
        {
            // Must run first, because the commands, handlers and selection below use controls that
            // InitializeComponent creates.
            InitializeComponent();

            _core = core;

            //ビューモデルの作成
            _vm = new NetColorViewModel(_core);
            // The commands live on the view model so the XAML can bind to them, but each is owned
            // by this dialog type and is only executed by the CommandBindings added below.
            _vm.OKCommand = new RoutedUICommand("OKCommand", "OKCommand", typeof(NetColorDialog));
            _vm.CancelCommand = new RoutedUICommand("CancelCommand", "CancelCommand", typeof(NetColorDialog));
            _vm.ApplyCommand = new RoutedUICommand("ApplyCommand", "ApplyCommand", typeof(NetColorDialog));
            _vm.ResetCommand = new RoutedUICommand("ResetCommand", "ResetCommand", typeof(NetColorDialog));
            // The menu commands take their display text from LM localized resources, while OK,
            // Cancel, Apply and Reset use fixed internal names.
            _vm.ShowRatsCommand = new RoutedUICommand(LM.GetResource(LM.Menus.@ShowRats), "ShowRatsCommand", typeof(NetColorDialog));
            _vm.HideRatsCommand = new RoutedUICommand(LM.GetResource(LM.Menus.@HideRats), "HideRatsCommand", typeof(NetColorDialog));
            _vm.SetColorCommand = new RoutedUICommand(LM.GetResource(LM.Menus.@SetColor), "SetColorCommand", typeof(NetColorDialog));
            _vm.DeleteColorCommand = new RoutedUICommand(LM.GetResource(LM.Menus.@Delete), "DeleteColorCommand", typeof(NetColorDialog));

            // OK and Cancel have no CanExecute handler, so they stay enabled. Apply and Reset are
            // enabled only while the dialog is dirty.
            CommandBindings.Add(new CommandBinding(_vm.OKCommand, (_, __) => DoApplyOk()));
            CommandBindings.Add(new CommandBinding(_vm.CancelCommand, (_, __) => DoCancel()));
            CommandBindings.Add(new CommandBinding(_vm.ApplyCommand, (_, __) => DoApply(), (_, e) => CanApply(_, e)));
            CommandBindings.Add(new CommandBinding(_vm.ResetCommand, (_, __) => DoReset(), (_, e) => CanReset(_, e)));
            CommandBindings.Add(new CommandBinding(_vm.ShowRatsCommand, (_, __) => DoShowHideRats(true), (_, e) => CanShowHideRats(_, e)));
            CommandBindings.Add(new CommandBinding(_vm.HideRatsCommand, (_, __) => DoShowHideRats(false), (_, e) => CanShowHideRats(_, e)));
            CommandBindings.Add(new CommandBinding(_vm.SetColorCommand, (_, __) => DoSetColor(), (_, e) => CanSetColor(_, e)));
            CommandBindings.Add(new CommandBinding(_vm.DeleteColorCommand, (_, __) => DoDeleteColor(), (_, e) => CanDeleteColor(_, e)));

            //イベントハンドラ
            ctlFilter.KeyDown += new KeyEventHandler(ctlFilter_KeyDown);
            ctlFilter.LostFocus += new RoutedEventHandler(ctlFilter_LostFocus);
            ctlNetFilterCombo.SelectionChanged += new SelectionChangedEventHandler(ctlNetFilterCombo_SelectionChanged);
            // Lets the view model report its own edits: a "Dirty" property change marks the dialog
            // dirty.
            _vm.PropertyChanged += new PropertyChangedEventHandler(_vm_PropertyChanged);

            //選択初期化
            ctlNetFilterCombo.SelectedIndex = 0;
            // The SelectedIndex assignment above fires SelectionChanged, because the handler is
            // already attached. That shows the matching list or tree and runs the first filter
            // pass.
            ctlVisibleColumn.ToolTip = _vm.ToolTipString;

            //データバインミング
            this.DataContext = _vm;
        }

        #endregion


        #region "Prop"
        /// <summary>
        /// Current mode of the dialog, read from the net-filter combo. Every edit handler branches
        /// on it to choose between the net list and the net-class tree.
        /// </summary>
        Renrano.Type.NetFilterType _operationType
        {
            get
            {
                //選択中の検索対象を取得
                if (ctlNetFilterCombo != null)
                {
                    return ctlNetFilterCombo.SelectedNetFilterType;
                }
                else
                {
                    // Fallback when the combo does not exist, so the dialog then behaves as in
                    // plain net mode.
                    return Renrano.Type.NetFilterType.Net;
                }
            }
        }
        #endregion


        /// <summary>
        /// ダーティ化
        /// </summary>
        private void SetDirty(bool state)
        {
            // Only flag state is kept here. The Apply and Reset buttons follow it through CanApply
            // and CanReset when WPF requeries command state.
            _dirty = state;
        }

        /// <summary>
        /// 関係設定
        /// </summary>
        private void SetRelativeSettings()
        {
            //レイヤetc
            _core.Environment.PCBDesignSetting.VisibleNetColorPCB = true;
        }

        #region "Null処理"

        /// <summary>
        /// Overridden to do nothing and return false. The working OK path is DoApplyOk, which calls
        /// the base implementation directly.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        #endregion

        #region "Commandハンドラ"

        /// <summary>
        /// OK
        /// </summary>
        public bool DoApplyOk()
        {
            // The environment flag is set only when something changed, but Save always runs.
            if (_dirty)
            {
                SetRelativeSettings();
            }
            _vm.Save();

            // Runs the base window's OK behaviour after saving.
            return base.DoOk();
        }

        /// <summary>
        /// Apply
        /// </summary>
        private void CanApply(object sender, CanExecuteRoutedEventArgs args)
        {
            // Apply is disabled until an edit sets _dirty and enabled again after each new edit.
            args.CanExecute = _dirty;
        }

        /// <summary>
        /// Apply処理
        /// </summary>
        public void DoApply()
        {
            // Unlike OK, Apply always sets the environment flag. Clearing dirty afterwards
            // disables Apply and Reset until the next edit.
            SetRelativeSettings();
            _vm.Save();

            SetDirty(false);
        }


        /// <summary>
        /// Reset
        /// </summary>
        private void CanReset(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = _dirty;
        }

        /// <summary>
        /// Reset処理
        /// </summary>
        public void DoReset()
        {
            // The filter box is emptied, but Dofilter is not called, so the filter on the
            // collection view stays as it was.
            ctlFilter.Text = "";
            SetRelativeSettings();
            // Reloads the view model from the core and discards unsaved edits. Clearing dirty
            // afterwards disables Apply and Reset.
            _vm.Load();

            SetDirty(false);
        }



        /// <summary>
        /// ShowRats
        /// </summary>
        private void CanShowHideRats(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// Show/HideRats処理
        /// </summary>
        /// <param name="visible">表示するかどうか</param>
        public void DoShowHideRats(bool visible)
        {
            // In net mode it changes every selected list row. In net-class mode it changes the
            // single selected tree node, and a class root passes the value on to all of its
            // children.
            bool netState = (_operationType == Renrano.Type.NetFilterType.Net);

            //Net
            if (netState)
            {
                // With no selection there is nothing to change, and the dirty flag is left
                // untouched.
                if (ctlNetList.SelectedItems == null)
                {
                    return;
                }
                if (ctlNetList.SelectedItems.Count == 0)
                {
                    return;
                }
                // OfType skips any selected item that is not a NetNodeViewModel.
                foreach (NetNodeViewModel item in ctlNetList.SelectedItems.OfType<NetNodeViewModel>())
                {
                    item.Visible = visible;
                }
            }
            else
            //NetClass
            {
                var node = ctlNetTree.SelectedItem;
                if (node == null)
                {
                    return;
                }

                // A selected class root sets its own Visible and every child's. Any other tree
                // node is treated as a single NetNodeViewModel.
                if (node is NetRootViewModel)
                {
                    (node as NetRootViewModel).Visible = visible;
                    foreach (NetNodeViewModel item in (node as NetRootViewModel).Child)
                    {
                        item.Visible = visible;
                    }
                }
                else
                {
                    (node as NetNodeViewModel).Visible = visible;
                }
            }

            // Reached only when at least one node was changed, since the empty-selection paths
            // return earlier.
            SetDirty(true);
        }



        /// <summary>
        /// SetColor
        /// </summary>
        private void CanSetColor(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// SetColor処理
        /// </summary>
        public void DoSetColor()
        {
            // Opens the shared ColorSelectDialog only after a selection is confirmed. The chosen
            // color is read back from the same instance only when the dialog returns true.
            bool netState = (_operationType == Renrano.Type.NetFilterType.Net);

            //Net
            if (netState)
            {
                if (ctlNetList.SelectedItems == null)
                {
                    return;
                }
                if (ctlNetList.SelectedItems.Count == 0)
                {
                    return;
                }
                // If the picker is cancelled or closed, the selected nets keep their colors.
                if (ColorSelectDialog.DoShowDialog(_core, Interface.UI.Dialog.Type.ColorSelectDialog_PaletteType.NetColor) == true)
                {
                    var col = ColorSelectDialog.GetInstance(_core).GetSelectedColor();
                    foreach (NetNodeViewModel item in ctlNetList.SelectedItems.OfType<NetNodeViewModel>())
                    {
                        item.Color = col;
                    }
                }
            }
            else
            //NetClass
            {
                var node = ctlNetTree.SelectedItem;
                if (node == null)
                {
                    return;
                }

                // In tree mode a cancelled picker returns before any node is touched.
                if (ColorSelectDialog.DoShowDialog(_core, Interface.UI.Dialog.Type.ColorSelectDialog_PaletteType.NetColor) != true)
                {
                    return;
                }
                var col = ColorSelectDialog.GetInstance(_core).GetSelectedColor();

                // As with visibility, a class root pushes the color to itself and to each child
                // net.
                if (node is NetRootViewModel)
                {
                    (node as NetRootViewModel).Color = col;
                    foreach (NetNodeViewModel item in (node as NetRootViewModel).Child)
                    {
                        item.Color = col;
                    }
                }
                else
                {
                    (node as NetNodeViewModel).Color = col;
                }
            }
        }



        /// <summary>
        /// DeleteColor
        /// </summary>
        private void CanDeleteColor(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// DeleteColor処理
        /// </summary>
        public void DoDeleteColor()
        {
            // Uses the same selection rules as DoSetColor but needs no picker and writes the color
            // value 0u directly.
            bool netState = (_operationType == Renrano.Type.NetFilterType.Net);

            //Net
            if (netState)
            {
                if (ctlNetList.SelectedItems == null)
                {
                    return;
                }
                if (ctlNetList.SelectedItems.Count == 0)
                {
                    return;
                }
                foreach (NetNodeViewModel item in ctlNetList.SelectedItems.OfType<NetNodeViewModel>())
                {
                    // Each selected net's color value is set to 0u.
                    item.Color = 0u;
                }
            }
            else
            //NetClass
            {
                var node = ctlNetTree.SelectedItem;

                if (node == null)
                {
                    return;
                }

                // A class root clears its own color value and the color value of every child.
                if (node is NetRootViewModel)
                {
                    (node as NetRootViewModel).Color = 0u;
                    foreach (NetNodeViewModel item in (node as NetRootViewModel).Child)
                    {
                        item.Color = 0u;
                    }
                }
                else
                {
                    (node as NetNodeViewModel).Color = 0u;
                }
            }
        }
        #endregion


        #region "VM イベントハンドラ"


        /// <summary>
        /// 可視カラムクリック時
        /// </summary>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Toggles visibility for every row the filtered view currently shows. If any shown row
            // is hidden, all become visible, and only when all are already visible do they all
            // become hidden. For example, with three nets where one is hidden, a click shows all
            // three, and a second click hides all three.
            bool netState = (_operationType == Renrano.Type.NetFilterType.Net);

            //Net
            if (netState)
            {
                var view = CollectionViewSource.GetDefaultView(_vm.Nets);

                if (view != null)
                {
                    // Stays false only when every item is already visible, which makes the click
                    // hide them all.
                    bool visible = false;
                    foreach (NetNodeViewModel item in view.OfType<NetNodeViewModel>())
                    {
                        if (item.Visible == false) visible = true;
                    }
                    foreach (NetNodeViewModel item in view.OfType<NetNodeViewModel>())
                    {
                        item.Visible = visible;
                    }
                }
            }
            else
            //NetClass
            {
                // In net-class mode only the roots decide the new state, but each root's children
                // are set along with it.
                var view = CollectionViewSource.GetDefaultView(_vm.NetClass);

                bool visible = false;
                foreach (NetRootViewModel item in view.OfType<NetRootViewModel>())
                {
                    if (item.Visible == false) visible = true;
                }
                foreach (NetRootViewModel item in view.OfType<NetRootViewModel>())
                {
                    item.Visible = visible;
                    foreach (NetNodeViewModel item2 in item.Child)
                    {
                        item2.Visible = visible;
                    }
                }
            }

            // Marks the click as handled so the header click does not route any further.
            e.Handled = true;

            SetDirty(true);
        }

        /// <summary>
        /// Switches between the list and the tree, then clears the text filter and reapplies it to
        /// the collection of the newly chosen mode.
        /// </summary>
        private void ctlNetFilterCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bool netState = (_operationType == Renrano.Type.NetFilterType.Net);

            if (netState)
            {
                ctlNetList.Visibility = Visibility.Visible;
                ctlNetTree.Visibility = Visibility.Collapsed;
            }
            else
            {
                ctlNetList.Visibility = Visibility.Collapsed;
                ctlNetTree.Visibility = Visibility.Visible;
            }

            //フィルタ結果切離し
            ctlFilter.Text = "";
            // Null never equals the filter text, so the Dofilter call below always rebuilds the
            // filter for the collection now shown.
            _netFilter = null;

            Dofilter();
        }

        /// <summary>
        /// Raised by a row's color combo. In net-class mode, a change on a class root's combo is
        /// copied to all nets in that class.
        /// </summary>
        private void ctlColorCombo_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            var colorCombo = (EditObjectNetColorComboBox)sender;

            //非デフォルト＋未選択の場合
            if (!colorCombo.IsDefaultColor && e.OldValue == Color.FromArgb(0, 0, 0, 0))
            {
                // Skips a change reported from a non-default combo whose old color is fully
                // transparent black, so no children are touched and dirty is not set.
                return;
            }

            bool netClass = (_operationType == Renrano.Type.NetFilterType.NetClass);

            NetRootViewModel netRoot;
            // The row is found through the combo's data context. Only a NetRootViewModel row, and
            // only in net-class mode, copies its color to the children.
            if (colorCombo != null && netClass && (netRoot = WpfUtility.GetDataContext(colorCombo) as NetRootViewModel) != null)
            {
                // The WPF Color is converted to the uint form that the view-model nodes store.
                var col = colorCombo.SelectedColor.ToUint();
                foreach (NetNodeViewModel item in netRoot.Child)
                {
                    item.Color = col;
                }
            }

            SetDirty(true);
        }

        /// <summary>
        /// Same pattern for a row's visibility checkbox: checking or unchecking a class root
        /// applies the state to all of its child nets.
        /// </summary>
        private void ctlVisibleCheck_ClickedChanged(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var visibleCheck = (VisibleCheckBox)sender;

            bool netClass = (_operationType == Renrano.Type.NetFilterType.NetClass);

            NetRootViewModel netRoot;
            if (visibleCheck != null && netClass && (netRoot = WpfUtility.GetDataContext(visibleCheck) as NetRootViewModel) != null)
            {
                // An indeterminate checkbox (null) counts as hidden.
                bool visible = visibleCheck.IsChecked ?? false;
                foreach (NetNodeViewModel item in netRoot.Child)
                {
                    item.Visible = visible;
                }
            }

            SetDirty(true);
        }

        /// <summary>
        /// The view model signals edits by raising PropertyChanged with the name "Dirty". Other
        /// property names are ignored.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //ダーティ化
            if (e.PropertyName == "Dirty")
            {
                SetDirty(true);
            }
        }

        #endregion


        #region "フィルタ"

        private void ctlFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            Dofilter();
        }

        private void ctlFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Dofilter();
            }
        }

        /// <summary>
        /// Rebuilds the search engine and reattaches the predicate only when the text differs from
        /// the last applied text, so pressing Return or leaving the box with the same text does
        /// nothing. Clearing _netFilter to null forces a rebuild.
        /// </summary>
        private void Dofilter()
        {

            //一致しない場合
            if (ctlFilter.Text != _netFilter)
            {
                //念のため
                if (ctlFilter.Text.IsEmpty())
                {
                    // If IsEmpty reports the text as empty, the box is reset to an empty string
                    // before the engine is built from it.
                    ctlFilter.Text = "";
                }

                //新規作成
                _filter = new SearchEngine(ctlFilter.Text, false, true, false);
                // The predicate goes on the default view of the collection for the current mode,
                // and the list or tree bound to that view refreshes.
                if (_operationType == Renrano.Type.NetFilterType.Net)
                {
                    var view = CollectionViewSource.GetDefaultView(_vm.Nets);
                    if (view != null)
                    {
                        view.Filter = new Predicate<object>(Net_filter);
                    }
                }
                else
                {
                    var view = CollectionViewSource.GetDefaultView(_vm.NetClass);
                    if (view != null)
                    {
                        view.Filter = new Predicate<object>(NetClass_filter);
                    }
                }
                // Remembers the applied text so the next call can detect whether anything changed.
                _netFilter = ctlFilter.Text;
            }
        }

        /// <summary>
        /// Predicate for the net list: a row passes only if it is a NetNodeViewModel whose name the
        /// current SearchEngine hits. Any other item is hidden.
        /// </summary>
        private bool Net_filter(object item)
        {
            NetNodeViewModel obj;
            // The is test and the as cast together guard against items of another type.
            if (item is NetNodeViewModel && (obj = item as NetNodeViewModel) != null)
            {
                if (_filter.IsHit(obj.Name))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Predicate for the net-class tree. It tests only the root names, so a class is shown or
        /// hidden as a whole together with its children.
        /// </summary>
        private bool NetClass_filter(object item)
        {
            NetRootViewModel obj;
            if (item is NetRootViewModel && (obj = item as NetRootViewModel) != null)
            {
                if (_filter.IsHit(obj.Name))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion


        #region "終了処理"
        /// <summary>
        /// Removal with new delegate instances works because C# delegates with the same target and
        /// method compare equal. The view-model handler is detached before the view model is
        /// disposed and released.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            //イベントハンドラ
            ctlFilter.KeyDown -= new KeyEventHandler(ctlFilter_KeyDown);
            ctlFilter.LostFocus -= new RoutedEventHandler(ctlFilter_LostFocus);
            ctlNetFilterCombo.SelectionChanged -= new SelectionChangedEventHandler(ctlNetFilterCombo_SelectionChanged);
            if (_vm != null)
            {
                _vm.PropertyChanged -= new PropertyChangedEventHandler(_vm_PropertyChanged);

                // After this the view model reference is null, so the dialog must not be used
                // again once it has been disposed.
                _vm.SafeDispose();
                _vm = null;
            }
            _core = null;
        }
        #endregion

	}
}
