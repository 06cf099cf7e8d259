/*
 * Keeps at most one node/net inspector window per PCB data core, keyed in a static dictionary by
 * the core's Shadow string, and offers static calls to open, find, close or hide that window. The
 * constructor loads a view model, starts in node mode, and registers the window with the
 * application's property window. After that, each SetPropertyValue call refreshes the node or net
 * list, depending on the mode. Undo and redo replace the bound view model with its Prev or Next
 * entry, and closing the window saves the view model's UI state and disposes it.
 */
using Renrano.Data.Interface;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using IRenranoService = Renrano.Interface.IRenranoService;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Quad = Renrano.Drawing.Ex.CSharp;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// NetInspectorウィンドウクラス
    /// </summary>
    public partial class PCBNodeNetInspectorDialog : RenranoWindow, IPCBNodeNetInspectorDialog, IDialog, IDisposable, IFactoryProduct, IPropertyControl
    {
        #region Instance

        /// <summary>
        /// ウィンドウ格納
        /// </summary>
        static Dictionary<string, PCBNodeNetInspectorDialog> dialogs = new Dictionary<string, PCBNodeNetInspectorDialog>();

        /// <summary>
        /// 指定DataCoreの設定NetInspector取得
        /// </summary>
        /// <param name="window">対象DataCore</param>
        /// <returns>設定NetInspector</returns>
        public static PCBNodeNetInspectorDialog GetInstance(IDataCoreInfoBase window)
        {
            // The loop runs at most once because of the break. The result is the inspector
            // registered under target's Shadow, or null when window is null or no entry exists.
            IDataCoreInfoBase target = window;

            while (target != null)
            {
                string shadow = target.Shadow;
                if (dialogs.ContainsKey(shadow))
                {
                    return dialogs[shadow];
                }

                break;
            }

            return null;
        }

        /// <summary>
        /// NetInspector開く
        /// </summary>
        /// <param name="window">PCB</param>
        public static void DoOpen(IPCBDataCore window, IPCBNetLogic netLogic)
        {
            if (window == null)
            {
                return;
            }

            // The do/while(false) lets a break skip to creating a new window. An existing visible
            // window is only brought to the front.
            string shadow = window.Shadow;
            do
            {
                var item = dialogs.At(shadow);
                if (item == null)
                {
                    break;
                }

                // An entry whose window is hidden is not reused: the code below builds a new
                // dialog and overwrites that entry.
                if (item.IsVisible)
                {
                    item.Activate();

                    return;
                }
            }
            while (false);

            //表示していないとき、新しく開く
            dialogs[shadow] = new PCBNodeNetInspectorDialog(window, netLogic);
            dialogs[shadow].Show();
        }

        /// <summary>
        /// NetInspector閉じる
        /// </summary>
        /// <param name="window">PCB</param>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
            {
                return;
            }

            string shadow = window.Shadow;
            do
            {
                var item = dialogs.At(shadow);
                if (item == null)
                {
                    break;
                }

                // Closes the window, which disposes it through OnClosed, and then drops the
                // registry entry.
                item.Close();
                dialogs[shadow] = null;
                dialogs.Remove(shadow);
            }
            while (false);
        }

        /// <summary>
        /// 非表示
        /// </summary>
        /// <param name="window">PCB</param>
        /// <param name="visible">表示制御</param>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if(window == null)
            {
                return;
            }

            string shadow = window.Shadow;
            do
            {
                var item = dialogs.At(shadow);
                if (item == null)
                {
                    break;
                }

                try
                {
                    // A zero window handle means there is no live native window to show or hide,
                    // so the entry is dropped instead.
                    if (item.Hwnd != IntPtr.Zero)
                    {
                        // Collapsed hides the window but keeps the instance in the registry, so a
                        // later call with true shows it again.
                        item.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else
                    {
                        dialogs[shadow] = null;
                        dialogs.Remove(shadow);
                    }
                }
                catch (Exception)
                {
                    // If the window cannot be accessed, the entry is dropped so that later calls
                    // do not keep failing on it.
                    dialogs[shadow] = null;
                    dialogs.Remove(shadow);
                }
            }
            while (false);
        }

        #endregion

        #region Field

        /// <summary>
        /// Nodeソート
        /// </summary>
        private GridViewSortHelper nodeSortHelper;

        /// <summary>
        /// Netソート
        /// </summary>
        private GridViewSortHelper netSortHelper;

        /// <summary>
        /// PCBControl
        /// </summary>
        private IPCBDataCore pcbDataCore;

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        private IRenranoWindow parentWindow;

        /// <summary>
        /// NetLogic
        /// </summary>
        private IPCBNetLogic netLogic;

        /// <summary>
        /// Bound as DataContext. Undo and redo replace it with another history entry, so it does
        /// not always hold the instance built in the constructor.
        /// </summary>
        private PCBNodeNetInspectorViewModel viewModel;

        #endregion

        public bool IsBecomeTranslucentWhenLostFocus => false;

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pcb">PCBControl</param>
        protected PCBNodeNetInspectorDialog(IPCBDataCore pcb, IPCBNetLogic netLogic)
        {
            // ParentWindow is captured here so that SetPropertyValue can later check whether this
            // PCB is still the current one.
            this.pcbDataCore = pcb;
            this.netLogic = netLogic;
            this.parentWindow = pcb.ParentWindow;
            this.InitializeComponent();
            // The sort helpers wrap ctlNodeList and ctlNetList, which exist only after
            // InitializeComponent has run.
            this.nodeSortHelper = new GridViewSortHelper(this.ctlNodeList);
            this.nodeSortHelper.AutoRegistHandler();
            this.netSortHelper = new GridViewSortHelper(this.ctlNetList);
            this.netSortHelper.AutoRegistHandler();

            // LoadView supplies the view model, and SaveUI in Dispose is called on it later. Node
            // mode is set before binding, so the node list is what the window shows first.
            this.viewModel = PCBNodeNetInspectorViewModel.LoadView();
            this.viewModel.IsNodeModel = true;
            this.DataContext = this.viewModel;

            (System.Windows.Application.Current as IRenranoService)?.PropertyWindow.AddPropertyControl(this);

            // Fills the net class choices from this PCB, then selects the entry given by
            // StringTable id 123524.
            this.viewModel.SetNetClassList(pcb);
            this.viewModel.SelectNetClass = StringTable.GetString(123524);
            // The first load is a node refresh, matching IsNodeModel set to true above.
            this.viewModel.DelayNodeRefresh(this.pcbDataCore, this.netLogic);
        }
        #endregion
        #region Dispose
        void IDisposable.Dispose()
        {
            // Saves the UI state first, while the view model is still referenced; it is cleared
            // below.
            this.viewModel?.SaveUI();

            (System.Windows.Application.Current as IRenranoService)?.PropertyWindow.RemovePropertyControl(this);
            // Unregistering from the property window stops SetPropertyValue refreshes before the
            // sort helpers and bindings are released.
            this.CommandBindings.Clear();
            this.nodeSortHelper.SafeDispose();
            this.nodeSortHelper = null;
            this.netSortHelper.SafeDispose();
            this.netSortHelper = null;
            this.viewModel = null;
            this.DataContext = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Closing the window is what disposes it; DoOK, DoCancel and DoClose all reach this
            // through Close.
            this.SafeDispose();
        }
        #endregion

        #region CommandBinding
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK can always run; it just closes the window.
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Panning only happens in node mode, where each row's content is a
            // PCBNodeInspectorNode. The sender is cast directly to a ListViewItem.
            if (this.viewModel.IsNodeModel)
            {
                var item = (ListViewItem)sender;
                var node = (PCBNodeInspectorNode)item.Content;

                PCBNodeNetInspectorViewModel.Pan(this.pcbDataCore, node);
            }
        }

        #endregion
        #region IDialog メンバー

        /// <summary>
        /// Forwards the interface property to the base window's DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        public override bool DoOk()
        {
            // Returns false and leaves the window open.
            return false;
        }

        public override bool DoCancel()
        {
            // Closes the window, then returns false.
            this.Close();

            return false;
        }
        #endregion

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute keeps its default of false.
            if (this.viewModel == null)
            {
                return;
            }

            // Redo is enabled only while the current view model has a Next entry.
            e.CanExecute = this.viewModel.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.viewModel == null)
            {
                return;
            }

            // Undo is enabled only while the current view model has a Prev entry.
            e.CanExecute = this.viewModel.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.viewModel.Prev is PCBNodeNetInspectorViewModel vm)
            {
                // Rebinding DataContext points the lists at the earlier view model. Later
                // refreshes and exports then use that one.
                this.viewModel = vm;
                this.DataContext = this.viewModel;
            }
        }
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.viewModel.Next is PCBNodeNetInspectorViewModel vm)
            {
                // Same swap as undo, moving forward through the view model history.
                this.viewModel = vm;
                this.DataContext = this.viewModel;
            }
        }
        private void CommandBinding_CanCsvCurrentExport(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoCsvCurrentExport(object sender, ExecutedRoutedEventArgs e)
        {
            // Export reads the columns of whichever list the current mode shows, so the export
            // follows that list's grid columns.
            if (this.viewModel.IsNodeModel)
            {
                var grid = (GridView)this.ctlNodeList.View;
                if (grid == null || grid.Columns == null)
                {
                    return;
                }

                // In node mode, export also needs a PCB data core to be set.
                if (this.pcbDataCore == null)
                {
                    return;
                }

                this.viewModel.GetCalcCSVFromNodeDatas(grid.Columns);
            }
            else
            {
                var grid = (GridView)this.ctlNetList.View;
                if (grid == null || grid.Columns == null)
                {
                    return;
                }

                // The net list's columns are passed to the same GetCalcCSVFromNodeDatas method
                // used in node mode.
                this.viewModel.GetCalcCSVFromNodeDatas(grid.Columns);
            }
        }

        #region IPropertyControl メンバー

        /// <summary>
        /// Registers as an observer of data core property changes, so SetPropertyValue is called
        /// when those change.
        /// </summary>
        PropertyControlObserveType IPropertyControl.Type => PropertyControlObserveType.DataCoreProperty;

        bool IPropertyControl.IsVisible => this.IsVisible;
        /// <summary>
        /// Left empty on purpose: this window creates no property controls.
        /// </summary>
        void IPropertyControl.CreatePropety(IRenranoWindow frame)
        {

        }

        void IPropertyControl.SetPropertyValue()
        {
            try
            {
                // A refresh happens only when the window is visible and its PCB is the parent
                // window's current one. For example, changes to another PCB tab leave this list as
                // it is.
                if (this.IsVisible)
                {
                    if (this.parentWindow.CurrentPCBDataCore == this.pcbDataCore)
                    {
                        if (this.viewModel == null)
                        {
                            return;
                        }

                        if (this.viewModel.IsNodeModel)
                        {
                            // The node refresh needs the net logic; the net refresh below uses
                            // only the data core.
                            this.viewModel.DelayNodeRefresh(this.pcbDataCore, this.netLogic);
                        }
                        else
                        {
                            this.viewModel.DelayNetRefresh(this.pcbDataCore);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #endregion
    }
}
